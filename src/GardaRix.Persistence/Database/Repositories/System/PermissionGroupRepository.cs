/*
 * Extends the shared master-data repository for permission groups: a group counts as referenced
 * while any permission item points to it.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

public class PermissionGroupRepository(GardaRixDbContext database)
    : MasterDataRepository<PermissionGroup>(database), IPermissionGroupRepository
{
    public override Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        Database.PermissionItems.AnyAsync(x => x.PermissionGroupId == id, cancellationToken);
}
