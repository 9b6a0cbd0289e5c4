/*
 * Loads one warehouse article by ID with its article, its location and that location's warehouse
 * eagerly included; yields null when no row matches, which the endpoint turns into 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticleById;

public class GetWarehouseArticleByIdQueryHandler
     : ICommandHandler<GetWarehouseArticleByIdQuery, WarehouseArticle?>
{
    private readonly GardaRixDbContext _database;

    public GetWarehouseArticleByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<WarehouseArticle?> ExecuteAsync(GetWarehouseArticleByIdQuery query, CancellationToken ct)
    {
        // AsNoTracking leaves the returned graph detached from the context, as it is only
        // returned, never saved here.
        return await _database.WarehouseArticles
            .Include(x => x.Article)
            .Include(x => x.WarehouseLocation).ThenInclude(x => x.Warehouse)
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.Id == query.Id, ct);
    }
}
