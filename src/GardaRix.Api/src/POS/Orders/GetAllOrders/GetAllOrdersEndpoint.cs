/*
 * Serves GET Orders without authentication. The bound GetAllOrdersQuery is dispatched through the
 * FastEndpoints command bus to GetAllOrdersQueryHandler, and its list of orders is returned
 * unchanged.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http;

namespace GardaRix.Api.Features.POS.Orders.GetAllOrders;

public class GetAllOrdersEndpoint : Endpoint<GetAllOrdersQuery, IEnumerable<Order>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("Orders");

        Description(desc => desc
                .WithTags("Orders")
                .WithSummary("Get all Orders")
                .WithDescription("Get a list of Orders"));
    }

    public override async Task<IEnumerable<Order>> ExecuteAsync(GetAllOrdersQuery query, CancellationToken ct)
    {
        var result = await query.ExecuteAsync(ct);
        return result;
    }
}
