/*
 * Anonymous GET at articles/warehouse-articles that binds paging, date, search and article filters
 * into the query and returns the page of view models built by its registered handler.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.Common;
using GardaRix.Api.Features.Common.Pagination;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticles;

public class GetWarehouseArticlesEndpoint : Endpoint<GetWarehouseArticlesQuery, PaginatedResult<WarehouseArticleViewModel>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/warehouse-articles");
        Description(desc => desc
            .WithTags("Stock Management")
            .WithSummary("Get Warehouse Articles")
            .WithDescription("Get a paginated list of Warehouse Articles"));
    }

    public override async Task<PaginatedResult<WarehouseArticleViewModel>> ExecuteAsync(GetWarehouseArticlesQuery query, CancellationToken ct)
        => await query.ExecuteAsync(ct);
}
