/*
 * Serves one article's image over an anonymous GET. The endpoint hands the lookup to the query's
 * handler, then answers 404 when it gets null and 200 with the string otherwise.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleImage;

public class GetArticleImageEndpoint : Endpoint<GetArticleImageQuery, Results<Ok<string>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("articles/{id:guid}/image");

        Description(desc =>
            desc.WithTags("Articles")
                .WithSummary("Retrieve an article image by ID")
                .WithDescription("Fetch a single article image by its unique identifier."));
    }

    public override async Task<Results<Ok<string>, NotFound>> ExecuteAsync(GetArticleImageQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // Null covers both an article that does not exist and an article whose projected image is
        // null.
        if (result is null)
            return TypedResults.NotFound();

        return TypedResults.Ok(result);
    }
}
