/*
 * Looks up one article family by Id with its commission and discount groups included. It returns
 * the family untracked, or null when no row matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Families.GetArticleFamilyById;

public class GetArticleFamilyByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetArticleFamilyByIdQuery, ArticleFamily?>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<ArticleFamily?> ExecuteAsync(GetArticleFamilyByIdQuery query, CancellationToken cancellationToken = default)
    {
        // The filter runs in the database. FirstOrDefaultAsync returns null rather than throwing
        // for an unknown Id, and the endpoint turns that null into a 404.
        var articleFamily = await _database.ArticleFamilies
                                    .Include(x => x.CommissionGroup)
                                    .Include(x => x.DiscountGroup)
                                    .AsNoTracking()
                                    .Where(x => x.Id == query.Id)
                                    .FirstOrDefaultAsync(cancellationToken: cancellationToken);
        return articleFamily;
    }
}
