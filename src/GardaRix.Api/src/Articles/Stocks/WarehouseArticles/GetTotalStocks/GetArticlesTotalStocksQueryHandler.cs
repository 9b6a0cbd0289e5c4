/*
 * Adds up the stock movement quantities of each requested article, then fills in the gaps so that
 * every requested id appears once, with zero when it has no movements.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetTotalStocks;

public record TotalStock
{
    public Guid ArticleId { get; set; }

    public decimal Quantity { get; set; }
}

public class GetArticlesTotalStocksQueryHandler : ICommandHandler<GetArticlesTotalStocksQuery, IEnumerable<TotalStock>>
{
    private readonly GardaRixDbContext _database;

    public GetArticlesTotalStocksQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<TotalStock>> ExecuteAsync(GetArticlesTotalStocksQuery query, CancellationToken ct = default)
    {
        // The grouping gives one row per article that has movements; for example, movements of +5
        // and -2 give a Quantity of 3.
        var data = await _database
            .StockMovements
            .Where(x => query.ArticleIds.Contains(x.ArticleId))
            .GroupBy(x => x.ArticleId)
            .Select(x => new TotalStock
            {
                ArticleId = x.Key,
                Quantity = (decimal)(x.Sum(x => (double)x.Quantity))
            })
            .ToListAsync(ct);

        // The null fallback turns the loop into a no-op.
        foreach (var id in query.ArticleIds ?? [])
        {
            // Each padded entry joins data before the next check, so a requested id that appears
            // twice is padded only once.
            if (!data.Any(x => x.ArticleId == id))
            {
                data.Add(new()
                {
                    ArticleId = id,
                    Quantity = 0
                });
            }
        }

        return data;
    }
}
