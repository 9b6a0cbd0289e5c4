/*
 * Exposes the unique-article update as an HTTP PUT, passes the bound command to its handler
 * through FastEndpoints command execution, and maps the Result to a response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.UpdateUniqueArticle;

public class UpdateUniqueArticleEndpoint : Endpoint<UpdateUniqueArticleCommand,
    Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid route constraint rejects non-GUID ids before the endpoint runs.
        Put("articles/uniques/{id:guid}");
        Description(desc => desc
            .WithTags("Stock Management")
            .WithSummary("Updates a unique article.")
            .WithDescription("Updates the details of a unique article identified by its ID."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateUniqueArticleCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        
        // Failures become ProblemDetails through the shared extension, and success returns an
        // empty 200.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
