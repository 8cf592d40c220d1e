namespace ShopifyInterface.Shared.DTO.Shopify202401;

/// <summary>
/// An order as Shopify's order JSON gives it; lowercase names match its keys.
/// </summary>
public record Order(long id, string note, string fulfillment_status);
