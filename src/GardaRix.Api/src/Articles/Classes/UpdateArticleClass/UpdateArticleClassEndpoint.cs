/*
 * HTTP PUT endpoint for updating an article class identified by a GUID in the route. It runs the
 * bound command through its handler and maps the Result to 200 OK or to problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Articles.UpdateArticle;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Classes.UpdateArticleClass;

public class UpdateArticleClassEndpoint
    : Endpoint<UpdateArticleClassCommand,
        Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        // No authentication is required for this route.
        AllowAnonymous();

        // The guid constraint keeps a non-GUID id from matching this route at all.
        Put("articles/classes/{id:guid}");

        Description(desc =>
            desc.WithTags("Article Classes")
                .WithSummary("Update Article Class")
                .WithDescription("Update an Article Class by its unique identifier"),
            clearDefaults: false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateArticleClassCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
