/*
 * Serves an anonymous GET route that returns article stock histories one page at a time.
 * FastEndpoints binds the incoming request into the query record, and the handler gives all the
 * work to that query's own ExecuteAsync.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Pagination;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetArticlesHistories;

public class GetAllWarehouseArticlesEndpoint : Endpoint<GetArticlesHistoriesQuery, PaginatedResult<ArticleHistory>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/stocks/histories");
        Description(
            desc =>
                desc.WithTags("Stock Management")
                    .WithSummary("Get Histories of WarehouseArticles")
                    .WithDescription("Get Histories of all WarehouseArticles")
        );
    }

    public override async Task<PaginatedResult<ArticleHistory>> ExecuteAsync(
        GetArticlesHistoriesQuery query,
        CancellationToken ct
    )
    {
        // The paged result from the query is returned unchanged, with no filtering or mapping
        // here.
        PaginatedResult<ArticleHistory> result = await query.ExecuteAsync(ct);
        return result;
    }
}
