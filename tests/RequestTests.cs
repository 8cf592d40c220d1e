/*
 * Tests pin each request's route string and its JSON shape. Reads build 2024-01 routes and
 * deserialize into record responses, whose value equality lets whole records be compared at once.
 * Updates build 2023-01 routes, and one update is also checked as a serialized body.
 */
using System.Text.Json;
using ShopifyInterface.Shared.DTO.Shopify202301;
using ShopifyInterface.Shared.DTO.Shopify202401;
using Xunit;

namespace ShopifyInterface.Shared.Tests;

public class RequestTests
{
    [Fact]
    public void GetOrder_RouteAndResponse()
    {
        Assert.Equal("admin/api/2024-01/orders/42.json", new GetOrderRequest(42).RouteTemplate);
        var response = JsonSerializer.Deserialize<GetOrderRequest.Response>(
            """{"order":{"id":42,"note":"gift","fulfillment_status":null}}""");
        // A JSON null for fulfillment_status must come through as null, or the record comparison
        // fails.
        Assert.Equal(new Order(42, "gift", null), response.order);
    }

    [Fact]
    public void GetUnfulfilledOrders_RouteAndResponse()
    {
        Assert.Equal("admin/api/2024-01/orders.json?fulfillment_status=unfulfilled", GetUnfulfilledOrdersRequest.RouteTemplate);
        var response = JsonSerializer.Deserialize<GetUnfulfilledOrdersRequest.Response>(
            """{"orders":[{"id":1,"note":null,"fulfillment_status":"partial"}]}""");
        // The array is compared element by element with Order's value equality.
        Assert.Equal([new Order(1, null, "partial")], response.orders);
    }

    [Fact]
    public void GetOrderMetaFields_RouteAndResponse()
    {
        Assert.Equal("admin/api/2024-01/orders/42/metafields.json", new GetOrderMetaFields(42).RouteTemplate);
        var response = JsonSerializer.Deserialize<GetOrderMetaFields.Response>(
            """{"metafields":[{"id":7,"namespace":"custom","value":"v","created_at":"2024-01-02T03:04:05Z"}]}""");
        var metafield = Assert.Single(response.metafields);
        // The JSON key "namespace" must land in the ns property; the id is not checked.
        Assert.Equal(("custom", "v", new DateTime(2024, 1, 2, 3, 4, 5)), (metafield.ns, metafield.value, metafield.created_at));
    }

    [Fact]
    public void UpdateNote_RouteOverridable()
    {
        var request = new UpdateNoteRequest(42, "gift");
        Assert.Equal(("admin/api/2023-01/orders/42.json", 42L, "gift"), (request.RouteTemplate, request.OrderId, request.Note));
        // The route can be replaced with an object initializer while the order id and note stay as
        // constructed.
        Assert.Equal("other.json", new UpdateNoteRequest(42, "gift") { RouteTemplate = "other.json" }.RouteTemplate);
    }

    [Fact]
    public void UpdateOrderMetaField_RouteAndBody()
    {
        var request = new UpdateOrderMetaField(42, 7, "v");
        Assert.Equal("admin/api/2023-01/orders/42/metafields/7.json", request.RouteTemplate);
        // The body carries the metafield id, its value and a fixed type under one "metafield" key,
        // while the order id 42 appears only in the route.
        Assert.Equal("""{"metafield":{"id":7,"value":"v","type":"single_line_text_field"}}""", JsonSerializer.Serialize(request));
    }
}
