/*
 * Asks through MediatR for orders whose fulfillment status is unfulfilled, using a fixed route;
 * the reply holds them as an array.
 */
using MediatR;

namespace ShopifyInterface.Shared.DTO.Shopify202401;

public record GetUnfulfilledOrdersRequest : IRequest<GetUnfulfilledOrdersRequest.Response>
{
    public const string RouteTemplate = "admin/api/2024-01/orders.json?fulfillment_status=unfulfilled";
    public class Response
    {
        public Order[] orders { get; set; }
    }
}
