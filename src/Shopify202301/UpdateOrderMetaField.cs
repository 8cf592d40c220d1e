/*
 * MediatR request whose JSON body is just the metafield (id, value, single-line text type by
 * default); the route, built from both ids, is excluded from serialization.
 */
using System.Text.Json.Serialization;
using MediatR;

namespace ShopifyInterface.Shared.DTO.Shopify202301;

public class UpdateOrderMetaField : IRequest
{
	[JsonIgnore]
	public string RouteTemplate { get; init; }

	public Metafield metafield { get; set; }

	public UpdateOrderMetaField(long orderId, long id, string value)
	{
		RouteTemplate = $"admin/api/2023-01/orders/{orderId}/metafields/{id}.json";
		metafield = new Metafield(id, value);
	}

	public record Metafield(long id, string value, string type = "single_line_text_field");
}
