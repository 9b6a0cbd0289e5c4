/*
 * Handles anonymous HTTP DELETE requests for one article: the request-bound command executes
 * itself, and a failed result is turned into a problem-details response, while success returns an
 * empty 200 OK.
 */
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;
using FastEndpoints;

namespace GardaRix.Api.Features.Articles.Articles.DeleteArticle;

public class DeleteArticleEndpoint : Endpoint<DeleteArticleCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint lets only GUID-shaped ids match this route.
        Delete("articles/{id:guid}");
        Description(desc
            => desc.WithTags("Articles")
                .WithSummary("Delete an article")
                .WithDescription("Delete an article by its unique identifier."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteArticleCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
