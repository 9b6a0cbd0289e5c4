/*
 * Maps anonymous DELETE requests carrying a GUID id to DeleteWarehouseCommand and runs it through
 * the command bus. Success answers 200 with no body; a failure answers with problem details built
 * from the Result, such as not-found or in-use.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.DeleteWarehouse;

public class DeleteWarehouseEndpoint : Endpoint<DeleteWarehouseCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Segments that are not GUIDs do not match this route and never reach the handler.
        Delete("articles/stocks/warehouses/{id:guid}");
        Description(desc =>
            desc
                .WithTags("Stock Management")
                .WithSummary("Delete a Warehouse")
                .WithDescription("Delete a unique Warehouse by its unique identifier"), false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteWarehouseCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
