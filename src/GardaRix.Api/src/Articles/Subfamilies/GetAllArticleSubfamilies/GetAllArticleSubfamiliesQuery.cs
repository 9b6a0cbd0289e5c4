/*
 * Reads article subfamilies with their family, commission group, discount group and both VAT links
 * loaded, optionally narrowed to one family.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Subfamilies.GetAllArticleSubfamilies;

public class GetAllArticleSubfamiliesQuery : ICommand<IEnumerable<ArticleSubfamily>>
{
    /// <summary>
    /// Bound from the query string; when absent, every subfamily is returned.
    /// </summary>
    [FromQuery]
    public Guid? FamilyId { get; set; }
}

public class GetAllArticleSubfamiliesQueryHandler : ICommandHandler<GetAllArticleSubfamiliesQuery, IEnumerable<ArticleSubfamily>>
{
    private readonly GardaRixDbContext _database;

    public GetAllArticleSubfamiliesQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<ArticleSubfamily>> ExecuteAsync(GetAllArticleSubfamiliesQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking means the returned entities are detached, so edits to them are not saved by
        // this context.
        var queryable = _database!
            .ArticleSubfamilies
            .Include(x => x.Family)
            .Include(x => x.CommissionGroup)
            .Include(x => x.DiscountGroup)
            .Include(x => x.VatOnTable)
            .Include(x => x.VatDirectSelling)
            .AsNoTracking();

        if (query.FamilyId.HasValue)
        {
            // The filter is added before ToListAsync, so it runs in the database rather than in
            // memory.
            queryable = queryable.Where(x => x.FamilyId == query.FamilyId.Value);
        }

        List<ArticleSubfamily> artiles = await queryable.ToListAsync(cancellationToken);

        return artiles;
    }
}
