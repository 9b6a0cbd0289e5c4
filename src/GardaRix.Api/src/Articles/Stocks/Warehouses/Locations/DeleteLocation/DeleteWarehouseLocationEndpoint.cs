/*
 * Exposes the location delete as an anonymous HTTP DELETE route. FastEndpoints sends the command
 * bound from the request through its command bus to the registered handler. A failed Result
 * becomes problem details, and success returns an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.DeleteLocation
{
    public class DeleteWarehouseLocationEndpoint : Endpoint<DeleteWarehouseLocationCommand, Results<Ok, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            // The guid constraint means the route does not match an id that is not a GUID, so such
            // requests never reach the handler.
            Delete("articles/stocks/warehouses/locations/{id:guid}");
            // clearDefaults: false keeps the default OpenAPI metadata and adds the tag, summary
            // and description to it.
            Description(
                desc => desc
                    .WithTags("Stock Management")
                    .WithSummary("Delete a Location from Warehouse")
                    .WithDescription("Delete a Location from Warehouse"),
                clearDefaults: false
            );
        }

        public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteWarehouseLocationCommand command, CancellationToken cancellationToken = default)
        {
            Result result = await command.ExecuteAsync(cancellationToken);

            return result.IsFailure
                ? result.ToProblemDetails()
                : TypedResults.Ok();
        }
    }
}
