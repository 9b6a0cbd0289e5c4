/*
 * Exposes the location rename as an anonymous PUT route and binds the request into
 * UpdateWarehouseLocationCommand. It runs the command through the FastEndpoints command bus, which
 * hands it to the registered handler. A failed Result becomes problem details; success returns 200
 * with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.UpdateWarehouseLocation;

public class UpdateWarehouseLocationEndpoint : Endpoint<UpdateWarehouseLocationCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        base.AllowAnonymous();
        // The guid constraint means only GUID-shaped segments match this route, so malformed ids
        // never reach the handler.
        Put("articles/stocks/warehouses/locations/{id:guid}");
        Description(desc =>
            desc
                .WithTags("Stock Managment")
                .WithSummary("Update Warehouse Location")
                .WithDescription("Update a Warehouse Location by its unique identifier"), false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateWarehouseLocationCommand command, CancellationToken cancellationToken = default)
    {
        // Dispatches to the handler registered for this command type and awaits its Result.
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
