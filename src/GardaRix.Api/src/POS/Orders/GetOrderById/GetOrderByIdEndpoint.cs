/*
 * Serves GET Orders/{id:guid} without authentication and dispatches GetOrderByIdQuery to its
 * handler. Because of the guid constraint, a non-guid id never matches this route.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Orders.GetOrderById;

public class GetOrderByIdEndpoint : Endpoint<GetOrderByIdQuery, Results<Ok<Order>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("Orders/{id:guid}");

        Description(desc => desc
                .WithTags("Orders")
                .WithSummary("Get an Order")
                .WithDescription("Get a specific Order in the system by its unique identifier"));
    }

    public override async Task<Results<Ok<Order>, NotFound>> ExecuteAsync(GetOrderByIdQuery query, CancellationToken cancellationToken = default)
    {
        var order = await query.ExecuteAsync(cancellationToken);

        // Null covers both an unknown id and an order that is already Paid, because the handler
        // filters paid orders out, so both give 404.
        if (order is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(order);
    }
}
