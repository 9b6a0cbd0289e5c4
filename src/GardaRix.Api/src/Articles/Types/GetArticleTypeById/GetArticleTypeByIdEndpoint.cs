/*
 * Anonymous GET route that fetches one article type by the GUID in the path. The route value binds
 * to the query's Id and the query runs through the command bus. A null result maps to 404, and a
 * found entity is returned with 200.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Types.GetArticleTypeById;

public class GetArticleTypeByIdEndpoint : Endpoint<GetArticleTypeByIdQuery, Results<Ok<ArticleType>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/types/{id:guid}");
        Description(desc => desc.WithTags("Article Types")
                                .WithSummary("Get an Article Type by ID")
                                .WithDescription("Get a specific Article Type by its unique identifier"), false);
    }

    public override async Task<Results<Ok<ArticleType>, NotFound>> ExecuteAsync(GetArticleTypeByIdQuery query, CancellationToken cancellationToken = default)
    {
        ArticleType? currency = await query.ExecuteAsync(cancellationToken);

        if (currency is null)
            return TypedResults.NotFound();

        return TypedResults.Ok(currency);
    }
}
