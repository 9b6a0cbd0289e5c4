/*
 * Extends the shared master-data repository for commission groups: a group counts as referenced
 * while a user, article family, subfamily or article still points to it.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

public class CommissionGroupRepository(GardaRixDbContext database)
    : MasterDataRepository<CommissionGroup>(database), ICommissionGroupRepository
{
    /// <summary>
    /// Each await runs only if the earlier ones found nothing, so this makes one to four queries.
    /// </summary>
    public override async Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        await Database.Users.AnyAsync(x => x.CommissionGroupId == id, cancellationToken)
        || await Database.ArticleFamilies.AnyAsync(x => x.CommissionGroupId == id, cancellationToken)
        || await Database.ArticleSubfamilies.AnyAsync(x => x.CommissionGroupId == id, cancellationToken)
        || await Database.Articles.AnyAsync(x => x.CommissionGroupId == id, cancellationToken);
}
