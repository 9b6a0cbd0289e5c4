/*
 * Loads one article by id with its subfamily and that subfamily's family, type, units, commission
 * and discount groups, both VAT entries, exemption reason and class. AsNoTracking keeps the result
 * detached because it is only read and returned. No match returns null.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleById;

public class GetArticleByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetArticleByIdQuery, Article>
{
    public async Task<Article> ExecuteAsync(GetArticleByIdQuery query, CancellationToken cancellationToken = default)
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
            .Where(x => x.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return article;
    }
}
