/*
 * Serves GET articles/families/{id} to anonymous callers. It binds the route Id into the query and
 * dispatches it to its handler. The result is 404 when no family matches, or 200 with the family
 * and its loaded groups.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Families.GetArticleFamilyById;

public class GetArticleFamilyByIdEndpoint : Endpoint<GetArticleFamilyByIdQuery, Results<Ok<ArticleFamily>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/families/{id:guid}");
        Description(desc => desc.WithTags(nameof(ArticleFamily)).WithSummary("Get an Article Family").WithDescription("Get an Article Family by its unique identifier"));
    }

    public override async Task<Results<Ok<ArticleFamily>, NotFound>> ExecuteAsync(GetArticleFamilyByIdQuery query, CancellationToken cancellationToken = default)
    {
        var article = await query.ExecuteAsync(cancellationToken);

        // A null from the handler is the only signal that the family was not found.
        if (article is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(article);
    }
}
