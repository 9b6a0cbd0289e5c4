/*
 * Accepts a batch of stock movements over POST and runs the import command through its handler. A
 * failed Result, such as an unknown customer or article, is turned into ProblemDetails by
 * ToProblemDetails, and success returns an empty 200.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.ImportStockMovements;

public class ImportStockMovementsEndpoint : Endpoint<ImportStockMovementsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/stocks/movements/import");

        Description(desc => desc
            .WithTags("Stock Movements")
            .WithSummary("Import Stock Movements")
            .WithDescription("Add a List of Stock Movement to system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportStockMovementsCommand command, CancellationToken cancellationToken = default)
    {
        Domain.Results.Result result = await command.ExecuteAsync(cancellationToken);

        // Only IsFailure is inspected, and success carries no body.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
