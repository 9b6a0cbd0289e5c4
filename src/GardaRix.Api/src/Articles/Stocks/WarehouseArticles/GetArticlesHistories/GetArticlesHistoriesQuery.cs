/*
 * Adds no members, so every bound request field is inherited from the paginated base record.
 */
using GardaRix.Api.Features.Common.Pagination;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetArticlesHistories;

public sealed record GetArticlesHistoriesQuery : PaginationQuery<ArticleHistory>;
