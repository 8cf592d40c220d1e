/*
 * MediatR request carrying an order's new note, with the 2023-01 order path built from the id at
 * construction.
 */
using MediatR;

namespace ShopifyInterface.Shared.DTO.Shopify202301;

public class UpdateNoteRequest : IRequest
{
	public string RouteTemplate { get; init; }
	public long OrderId { get; init; }
	public string Note { get; init; }

	public UpdateNoteRequest(long orderId, string note)
	{
		OrderId = orderId;
		Note = note;
		RouteTemplate = $"admin/api/2023-01/orders/{orderId}.json";
	}
}
