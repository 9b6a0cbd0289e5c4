/*
 * Anonymous POST that adds locations to the warehouse identified by the route GUID. The bound
 * command goes to its handler, which returns a Result.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.AddLocations;

public class AddWarehouseLocationsEndpoint : Endpoint<AddWarehouseLocationsCommand, Results<Created, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/stocks/warehouses/{id:guid}/locations");
        Description(desc => desc
            .WithTags("Stock Management")
            .WithSummary("Add a new Location to Warehouse")
            .WithDescription("Add a new row to WarehouseLocation List"));
    }

    public override async Task<Results<Created, ProblemDetails>> ExecuteAsync(AddWarehouseLocationsCommand command, CancellationToken cancellationToken = default)
    {
        // A failed Result is converted to ProblemDetails for the error response. Success returns
        // 201 Created with no body or location.
        Result result = await command.ExecuteAsync(cancellationToken);
        return result.IsFailure
            ? result.ToProblemDetails()
            : TypedResults.Created();
    }
}
