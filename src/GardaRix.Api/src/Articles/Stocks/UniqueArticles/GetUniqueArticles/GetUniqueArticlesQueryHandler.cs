/*
 * Queries warehouse articles for one article id, keeping only rows with a serial number. Location
 * and warehouse are loaded for each row, and the list is returned untracked.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetUniqueArticles;

public class GetUniqueArticlesQueryHandler(GardaRixDbContext database) :
    ICommandHandler<GetUniqueArticlesQuery, IEnumerable<WarehouseArticle>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<WarehouseArticle>> ExecuteAsync(
        GetUniqueArticlesQuery query,
        CancellationToken ct
    )
    {
        var response = await _database.WarehouseArticles
            .Include(x => x.WarehouseLocation)
            .ThenInclude(x => x.Warehouse)
            .Where(x => x.ArticleId == query.Id && x.SerialNumber != null)
            .AsNoTracking()
            .ToListAsync(ct);

        return response;
    }
}
