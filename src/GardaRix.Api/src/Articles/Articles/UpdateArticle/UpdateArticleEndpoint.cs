/*
 * Exposes PUT articles/{id} without authentication and runs the bound command through its
 * registered handler. A failed Result becomes ProblemDetails, and a success becomes an empty 200
 * OK.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticle;

/// <summary>
/// Use FastEndpoints to create an endpoint for updating an article.
/// </summary>
public class UpdateArticleEndpoint : Endpoint<UpdateArticleCommand,
                        Results<Ok,
                        ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-GUID id does not match this route, so the handler never
        // sees it.
        Put("articles/{id:guid}");

        Description(desc =>
        {
            desc.WithTags("Articles")
                .WithSummary("Update an existing article")
                .WithDescription("Update an article by its ID.");
        });
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateArticleCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // Failure is checked first so that only successful results reach the OK response.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
