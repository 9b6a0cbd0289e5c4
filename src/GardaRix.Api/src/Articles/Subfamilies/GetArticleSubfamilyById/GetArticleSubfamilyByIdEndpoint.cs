/*
 * Serves GET articles/subfamilies/{id} anonymously, returning 200 with the subfamily and its
 * related entities, or 404 when none matches.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Subfamilies.GetArticleSubfamilyById;

public class GetArticleSubfamilyByIdEndpoint : Endpoint<GetArticleSubfamilyByIdQuery, Results<Ok<ArticleSubfamily>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means an id that is not a Guid does not match this route.
        Get("articles/subfamilies/{id:guid}");
        Description(desc => desc
            .WithTags("Article Subfamilies")
            .WithSummary("Get an Articles Subfamily by ID")
            .WithDescription("Get a specific Articles Subfamily by its unique identifier"));
    }

    public override async Task<Results<Ok<ArticleSubfamily>, NotFound>> ExecuteAsync(GetArticleSubfamilyByIdQuery query, CancellationToken cancellationToken = default)
    {
        ArticleSubfamily? articleFamily = await query.ExecuteAsync(cancellationToken);

        // The handler yields null when no row has the Id.
        if (articleFamily is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(articleFamily);
    }
}
