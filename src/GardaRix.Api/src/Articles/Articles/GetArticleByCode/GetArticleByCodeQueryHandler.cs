/*
 * Fetches one article whose barcode or code equals the route value. The lookup loads the subfamily
 * and its family, the type, units, groups, VAT entries and class. It reads without change tracking
 * and returns null when nothing matches.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleByCode;

public class GetArticleByCodeQueryHandler(GardaRixDbContext database) : ICommandHandler<GetArticleByCodeQuery, Article>
{
    public async Task<Article> ExecuteAsync(GetArticleByCodeQuery query, CancellationToken cancellationToken = default)
    {
        var article = await database.Articles.Include(x => x.Subfamily)
            .ThenInclude(x => x.Family)
            .Include(x => x.Type)
            .Include(x => x.MeasurementUnit)
            .Include(x => x.SizeUnit)
            .Include(x => x.CommissionGroup)
            .Include(x => x.DiscountGroup)
            .Include(x => x.VatOnTable)
            .Include(x => x.VatDirectSelling)
            .Include(x => x.VatExemptionReason)
            .Include(x => x.Class)
            .AsNoTracking()
            .Where(x => x.Barcode == query.Code || x.Code == query.Code)
            .FirstOrDefaultAsync(cancellationToken);

        return article;
    }
}
