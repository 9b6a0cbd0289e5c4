/*
 * Builds a filtered, read-only query over warehouse articles and computes pagination data from it.
 * It then orders newest first, pages, and projects to view models, all within the database query.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.Common;
using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticles;

public class GetWarehouseArticlesQueryHandler(
    GardaRixDbContext _database)
    : ICommandHandler<GetWarehouseArticlesQuery, PaginatedResult<WarehouseArticleViewModel>>
{
    public async Task<PaginatedResult<WarehouseArticleViewModel>> ExecuteAsync(GetWarehouseArticlesQuery request, CancellationToken ct)
    {
        // Sold and Returned units are excluded before anything else, so they never reach the
        // pagination data or the results; the request's start and end dates are applied next.
        IQueryable<WarehouseArticle> query = _database
            .WarehouseArticles
            .Where(x => x.Status != ArticleSerialNumberStatus.Sold && x.Status != ArticleSerialNumberStatus.Returned)
            .AsNoTracking()
            .ApplyStartDateFilter(request.StartDate)
            .ApplyEndDateFilter(request.EndDate);

        if (request.ArticleId.HasValue)
        {
            query = query.Where(x => x.ArticleId == request.ArticleId.Value);
        }

        if (!string.IsNullOrWhiteSpace(request.Search))
        {
            // Trimming and lowercasing the term, and lowercasing each column, makes matching
            // case-insensitive: "  AB12 " matches code "xab12y". Serial number is null-checked
            // because it is optional. The trimmed term is written back onto the request.
            request.Search = request.Search.Trim().ToLower();
            query = query.Where(x =>
                x.Article.Designation.ToLower().Contains(request.Search) ||
                (x.SerialNumber != null && x.SerialNumber.ToLower().Contains(request.Search)) ||
                x.Article.Code.ToLower().Contains(request.Search));
        }

        // Computed from the full filtered query, before ordering and paging are appended.
        PaginationData paginationData = await request.GetPaginationDataAsync(query, ct);

        // Ordering must come before Paginate so pages follow a defined order, newest CreatedAt
        // first.
        query = query.OrderByDescending(d => d.CreatedAt).Paginate(paginationData);
        List<WarehouseArticleViewModel> items = await query
            .ProjectToViewModel()
            .ToListAsync(ct);

        return new PaginatedResult<WarehouseArticleViewModel>(items, paginationData);
    }
}
