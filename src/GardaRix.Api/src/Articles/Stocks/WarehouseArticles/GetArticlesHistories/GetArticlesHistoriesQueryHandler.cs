/*
 * Builds a paged history of serialized warehouse articles, filtered by date range and an optional
 * text search, newest first. It counts and pages the warehouse rows and projects them to
 * ArticleHistory. It then loads the stock movements for the page's serial numbers in one query and
 * fills in purchase and sale details in memory.
 */
namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetArticlesHistories;

using FastEndpoints;
using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using static GardaRix.Api.Features.Common.Pagination.PaginationExtension;

public class GetArticlesHistoriesQueryHandler(GardaRixDbContext database) : ICommandHandler<GetArticlesHistoriesQuery, PaginatedResult<ArticleHistory>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<PaginatedResult<ArticleHistory>> ExecuteAsync(GetArticlesHistoriesQuery query, CancellationToken ct)
    {
        // Only rows with a serial number are kept, because the serial number is what links each
        // row to its stock movements later.
        IQueryable<WarehouseArticle> movements = _database.WarehouseArticles
            .AsNoTracking()
            .Where(x => x.SerialNumber != null)
            .ApplyStartDateFilter(query.StartDate)
            .ApplyEndDateFilter(query.EndDate);

        if (!string.IsNullOrWhiteSpace(query.Search))
        {
            // The term is trimmed and lowered once and written back onto the query, so every field
            // is compared case-insensitively against the same value.
            query.Search = query.Search.Trim().ToLower();

            movements = movements.Where(x =>
                x.Article.Designation.ToLower().Contains(query.Search) ||
                x.SerialNumber.ToLower().Contains(query.Search) ||
                x.Article.Code.ToLower().Contains(query.Search));
        }

        // Counts are taken from the filtered query before paging, so the totals cover all matches
        // and not just one page.
        PaginationData paginationData = await query.GetPaginationDataAsync(movements, ct);

        List<ArticleHistory> paginateResult = await movements
            .OrderByDescending(d => d.CreatedAt)
            .Paginate(paginationData)
            .ProjectToHistoryViewModel()
            .ToListAsync(ct);

        List<string> serialNumbers = [.. paginateResult.Select(x => x.SerialNumber)];

        // Newest-first order makes each FirstOrDefault below pick the latest matching movement.
        var stockMovements = await _database.StockMovements
            .Where(x => serialNumbers.Contains(x.SerialNumber!))
            .OrderByDescending(x => x.CreatedAt)
            .Select(x => new
            {
                x.SerialNumber,
                PurchaseDate = x.Date,
                OriginDocument = x.DocumentNumber,
                MovementId = x.Id,
                x.Quantity,
                Customer = x.Customer != null ? x.Customer.Name : null,
                x.Price,
                HasExternalDocument = x.ExternalDocument != null
            })
            .ToListAsync(ct);

        for (int i = 0; i < paginateResult.Count; i++)
        {
            ArticleHistory articleHistory = paginateResult[i];

            // A positive quantity is treated as incoming (purchase) and a negative one as outgoing
            // (sale), so zero-quantity movements match neither.
            var inMovement = stockMovements.FirstOrDefault(x => x.SerialNumber == articleHistory.SerialNumber && x.Quantity > 0);
            var outMovement = stockMovements.FirstOrDefault(x => x.SerialNumber == articleHistory.SerialNumber && x.Quantity < 0);

            articleHistory.PurchaseDate = inMovement?.PurchaseDate;
            articleHistory.OriginDocument = inMovement?.OriginDocument;

            articleHistory.SaleDate = outMovement?.PurchaseDate;
            articleHistory.SaleDocument = outMovement?.OriginDocument;

            articleHistory.InMovementId = inMovement?.MovementId;
            articleHistory.OutMovementId = outMovement?.MovementId;

            articleHistory.Supplier = inMovement?.Customer;
            // Without an incoming movement, the price falls back to 0 and HasExternalDocument to
            // false.
            articleHistory.PurchasePrice = inMovement?.Price ?? 0;
            articleHistory.HasExternalDocument = inMovement?.HasExternalDocument ?? false;
        }

        return new PaginatedResult<ArticleHistory>(paginateResult, paginationData);
    }
}
