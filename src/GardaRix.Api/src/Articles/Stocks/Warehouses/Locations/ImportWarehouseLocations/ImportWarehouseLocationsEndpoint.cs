/*
 * Accepts an anonymous POST of warehouse locations to import. It dispatches the command through
 * the FastEndpoints command bus to its handler. A failed Result becomes problem details, and
 * success returns 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.ImportWarehouseLocations
{
    public class ImportWarehouseLocationsEndpoint : Endpoint<ImportWarehouseLocationsCommand, Results<Ok, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            Post("articles/stocks/warehouses/locations/import");
            Description(
                desc => desc
                    .WithTags("Warehouse Locations")
                    .WithSummary("Import Warehouse Locations")
                    .WithDescription("Add a List of Warehouse Locations to system"),
                clearDefaults: false
            );
        }

        public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportWarehouseLocationsCommand command, CancellationToken cancellationToken = default)
        {
            // FastEndpoints runs the registered validator before this method. A request that fails
            // validation gets a 400 response and never reaches the handler.
            var result = await command.ExecuteAsync(cancellationToken);

            return result.IsFailure
                ? result.ToProblemDetails()
                : TypedResults.Ok();
        }
    }
}
