/*
 * Serves an anonymous GET on articles/{id:guid}. The bound query runs through its handler, and a
 * missing article yields 404 instead of a 200 with an empty body.
 */
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleById;

public class GetArticleByIdEndpoint : Endpoint<GetArticleByIdQuery, Results<Ok<Article>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint keeps a non-guid segment from matching this route at all, so such
        // requests never reach ExecuteAsync.
        Get("articles/{id:guid}");
        Description(desc => desc
            .WithTags("Articles")
            .WithSummary("Retrieve an article by ID")
            .WithDescription("Fetch a single article by its unique identifier."));
    }

    public override async Task<Results<Ok<Article>, NotFound>> ExecuteAsync(
        GetArticleByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);

        if (response is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(response);
    }
}
