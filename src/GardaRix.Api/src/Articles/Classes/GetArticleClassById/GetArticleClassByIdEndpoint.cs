/*
 * Anonymous GET for a single article class. The Id comes from a guid-constrained route and the
 * query is sent through the command bus. A null result becomes 404 and any other result becomes
 * 200 with the entity.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Classes.GetArticleClassById;

public class GetArticleClassByIdEndpoint : Endpoint<GetArticleClassByIdQuery, Results<Ok<ArticleClass>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/classes/{id:guid}");
        Description(
            desc => desc
                .WithTags("Article Classes")
                .WithSummary("Get Article Class by ID")
                .WithDescription("Fetch an Article Class by its unique identifier"),
            false);
    }

    public override async Task<Results<Ok<ArticleClass>, NotFound>> ExecuteAsync(GetArticleClassByIdQuery query, CancellationToken cancellationToken = default)
    {
        ArticleClass? result = await query.ExecuteAsync(cancellationToken);

        // The handler yields null when no row matches, so this check is what produces the 404.
        if (result is null) { return TypedResults.NotFound(); }

        return TypedResults.Ok(result);
    }
}
