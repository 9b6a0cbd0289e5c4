/*
 * Reads all article families with their commission and discount groups loaded, for the get-all
 * endpoint.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Families.GetAllArticleFamilies;

public class GetAllArticleFamiliesQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllArticleFamiliesQuery, IEnumerable<ArticleFamily>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<ArticleFamily>> ExecuteAsync(GetAllArticleFamiliesQuery query, CancellationToken cancellationToken = default)
    {
        // Include loads both related groups in the same query. AsNoTracking skips change tracking
        // because the entities are only returned. The whole table is materialised into one list
        // with no paging.
        var families = await _database.ArticleFamilies
                        .Include(x => x.CommissionGroup)
                        .Include(x => x.DiscountGroup)
                        .AsNoTracking()
                        .ToListAsync(cancellationToken);
        return families;
    }
}
