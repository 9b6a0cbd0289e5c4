/*
 * Exposes the article list as an anonymous GET at "articles". The query is bound from the request,
 * and the handler's paginated result is returned unchanged.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Articles.Articles.Common;
using GardaRix.Api.Features.Common.Pagination;

namespace GardaRix.Api.Features.Articles.Articles.GetArticles;

public class GetArticlesEndpoint : Endpoint<GetArticlesQuery, PaginatedResult<ArticleViewModel>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("articles");

        Description(desc =>
            desc.WithTags("Articles")
                .WithSummary("Retrieves a paginated list of articles.")
                .WithDescription("Fetches articles with pagination support based on the provided query parameters."));
    }

    public override async Task<PaginatedResult<ArticleViewModel>> ExecuteAsync(GetArticlesQuery query, CancellationToken ct)
    {
        // No status mapping happens here, so an empty page still comes back as a successful
        // PaginatedResult.
        var result = await query.ExecuteAsync(ct);

        return result;
    }
}
