/*
 * HTTP POST endpoint that adds child articles to the article named by the GUID in the route. It
 * runs the command through its handler and returns 201 Created with the handler's
 * AddEntityResponse, or problem details on failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Compositions.AddArticleChildren;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Compositions.AddArticleChildren;

public class AddArticleChildrenEndpoint : Endpoint<AddArticleChildrenCommand,
    Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        // No authentication is required for this route.
        AllowAnonymous();

        Post("articles/{id:Guid}/children");

        Description(desc =>
            desc.WithTags("Articles")
                .WithSummary("Add Article Composition")
                .WithDescription("Create an Article Composition"),
            clearDefaults: false);
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddArticleChildrenCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        var responseResult = result.Value;

        // A null location is passed, so the response body alone describes what was created.
        return TypedResults.Created((string?)null, responseResult);
    }
}
