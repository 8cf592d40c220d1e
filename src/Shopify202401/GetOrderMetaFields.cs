/*
 * Describes a MediatR request for one order's metafields. The constructor builds a relative route
 * from the order id, and the nested records give the JSON shape of the reply: an array of
 * metafields, each with its owner, type and timestamps.
 */
using MediatR;
using System.Text.Json.Serialization;

namespace ShopifyInterface.Shared.DTO.Shopify202401;

public class GetOrderMetaFields : IRequest<GetOrderMetaFields.Response>
{
    public string RouteTemplate { get; init; }
    public GetOrderMetaFields(long orderId)
    {
        RouteTemplate = $"admin/api/2024-01/orders/{orderId}/metafields.json";
    }
    public record Metafield(long id,
                           [property: JsonPropertyName("namespace")] string ns,
                           string key,
                           string value,
                           string description,
                           long owner_id,
                           DateTime created_at,
                           DateTime updated_at,
                           string owner_resource,
                           string type,
                           string admin_graphql_api_id);
    public record Response(Metafield[] metafields);
}
