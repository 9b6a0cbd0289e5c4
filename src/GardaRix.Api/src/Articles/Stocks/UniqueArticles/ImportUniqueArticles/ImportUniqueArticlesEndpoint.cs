/*
 * Serves an anonymous POST route that accepts a batch of unique articles and runs the import
 * handler. The handler's `Result` is mapped to an empty 200 or a problem-details response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ImportUniqueArticles;

public class ImportUniqueArticlesEndpoint : Endpoint<ImportUniqueArticlesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/uniques/import");
        Description(desc => desc
                .WithTags("Stock Management")
                .WithSummary("Imports unique articles.")
                .WithDescription("Allows bulk import of unique articles into the system."),
            clearDefaults: false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportUniqueArticlesCommand command,
        CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);

        // A failed result, such as a missing article, location or movement, becomes problem
        // details through the shared extension. Success returns no body.
        return response.IsFailure
            ? response.ToProblemDetails()
            : TypedResults.Ok();
    }
}
