/*
 * Serves one stock movement over GET by its GUID route id. The bound query is run through
 * FastEndpoints' command dispatch; a null result becomes 404, and any movement is returned as a
 * 200 with the entity as its body.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.GetStockMovementById;

public class GetStockMovementByIdEndpoint : Endpoint<GetStockMovementByIdQuery, Results<Ok<StockMovement>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid route constraint means a non-GUID id never matches this route.
        Get("articles/stocks/movements/{id:guid}");

        Description(desc => desc
            .WithTags("Stock Management")
            .WithSummary("Get a Stock Movement by ID")
            .WithDescription("Get a specific Stock Movement by its unique identifier"));
    }

    public override async Task<Results<Ok<StockMovement>, NotFound>> ExecuteAsync(GetStockMovementByIdQuery query, CancellationToken ct)
    {
        StockMovement? result = await query.ExecuteAsync(ct);

        return result is null ? TypedResults.NotFound() : TypedResults.Ok(result); // Wraps in 200 OK
    }
}
