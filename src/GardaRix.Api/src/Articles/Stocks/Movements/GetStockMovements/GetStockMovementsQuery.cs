/*
 * Builds the filtered, paged list of stock movement view models for the list endpoint. The handler
 * starts from an untracked set and narrows it by date range, customer, article and a free-text
 * search. It takes the pagination data from that narrowed query, then orders newest first, cuts
 * the page and projects it to view models inside the database query.
 */
using FastEndpoints;

using GardaRix.Api.Features.Articles.Stocks.Movements.Common;
using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Entities;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.GetStockMovements;

public record GetStockMovementsQuery : PaginationQuery<StockMovementViewModel>
{
    /// <summary>
    /// Optional filters: when one is null, its Where clause is not added.
    /// </summary>
    public Guid? ArticleId { get; set; }
    public Guid? CustomerId { get; set; }
}

public class GetStockMovementsQueryHandler(GardaRixDbContext database) : ICommandHandler<GetStockMovementsQuery, PaginatedResult<StockMovementViewModel>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<PaginatedResult<StockMovementViewModel>> ExecuteAsync(GetStockMovementsQuery query, CancellationToken cancellationToken = default)
    {
        IQueryable<StockMovement> stockMovementsQuery = _database.StockMovements
          .AsNoTracking()
          .ApplyStartDateFilter(query.StartDate)
          .ApplyEndDateFilter(query.EndDate);

        if (query.CustomerId.HasValue)
        {
            stockMovementsQuery = stockMovementsQuery.Where(d => d.CustomerId == query.CustomerId);
        }

        if (query.ArticleId.HasValue)
        {
            stockMovementsQuery = stockMovementsQuery.Where(d => d.ArticleId == query.ArticleId);
        }

        // Handle Search
        if (query.Search != null)
        {
            // Trimmed, lowered and written back onto the query, so the comparison below is
            // case-insensitive. For example, " AB12 " becomes "ab12", which matches the code
            // "Ab12-X".
            query.Search = query.Search.Trim().ToLower();

            stockMovementsQuery = stockMovementsQuery.Where(sm =>
                sm.Article.Designation.ToLower().Contains(query.Search) ||
                sm.Article.Code.ToLower().Contains(query.Search) ||
                sm.DocumentNumber != null && sm.DocumentNumber.ToLower().Contains(query.Search)
            );
        }

        // Taken before ordering and paging, so the totals reflect every match and not just one
        // page.
        PaginationData paginationData = await query.GetPaginationDataAsync(stockMovementsQuery, cancellationToken);

        List<StockMovementViewModel> articles = await stockMovementsQuery
              .OrderByDescending(d => d.CreatedAt)
              .Paginate(paginationData)
              .ProjectToViewModel()
              .ToListAsync(cancellationToken);

        return new(articles, paginationData);
    }
}
