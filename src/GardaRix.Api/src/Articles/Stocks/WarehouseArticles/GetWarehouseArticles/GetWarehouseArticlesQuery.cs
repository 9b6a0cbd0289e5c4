/*
 * Paged warehouse-article query that adds an optional article ID filter from the query string to
 * the inherited pagination fields.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.Common;
using GardaRix.Api.Features.Common.Pagination;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticles;

public record GetWarehouseArticlesQuery : PaginationQuery<WarehouseArticleViewModel>
{
    [Microsoft.AspNetCore.Mvc.FromQuery]
    public Guid? ArticleId { get; set; }
}
