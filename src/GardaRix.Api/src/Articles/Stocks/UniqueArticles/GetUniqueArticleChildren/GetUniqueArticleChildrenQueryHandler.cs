/*
 * Finds every composition link whose parent is the requested id and projects each link to its
 * child warehouse article, with the article loaded alongside. The result is a read-only list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetUniqueArticleChildren;

public class GetUniqueArticleChildrenQueryHandler(
    GardaRixDbContext database
): ICommandHandler<GetUniqueArticleChildrenQuery, IEnumerable<WarehouseArticle>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<WarehouseArticle>> ExecuteAsync(GetUniqueArticleChildrenQuery command, CancellationToken ct)
    {
        // One result is produced per matching composition row, so a child linked twice to the same
        // parent appears twice. `AsNoTracking` means changes to the returned entities are not
        // saved by this context.
        var childArticles = await _database.UniqueArticleCompositions.Include(x=> x.Child)
            .ThenInclude(x=> x.Article)
            .Where(x=> x.ParentId == command.Id)
            .Select(x=> x.Child)
            .AsNoTracking()
            .ToListAsync(ct);

        return childArticles;
    }
}
