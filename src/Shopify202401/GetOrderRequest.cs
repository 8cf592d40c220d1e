/*
 * Asks through MediatR for one order, with a route built from its id; the reply carries it in
 * order.
 */
using MediatR;

namespace ShopifyInterface.Shared.DTO.Shopify202401;

public class GetOrderRequest : IRequest<GetOrderRequest.Response>
{
    public string RouteTemplate { get; init; }
    public GetOrderRequest(long orderId)
    {
        RouteTemplate = $"admin/api/2024-01/orders/{orderId}.json";
    }
    public class Response
    {
        public Order order { get; set; }
    }
}
