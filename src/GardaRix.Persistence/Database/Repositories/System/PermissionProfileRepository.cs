/*
 * Checks with one query whether a user profile already holds a given permission item.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

public class PermissionProfileRepository(GardaRixDbContext database) : IPermissionProfileRepository
{
    private readonly GardaRixDbContext _database = database;

    /// <summary>
    /// True only when a single row pairs both ids. A profile that holds other items, or an item
    /// held only by other profiles, gives false.
    /// </summary>
    public Task<bool> ProfileExistsAsync(Guid userProfileId, Guid permissionItemId, CancellationToken cancellationToken = default) =>
        _database.PermissionProfiles.AnyAsync(x => x.UserProfileId == userProfileId && x.PermissionItemId == permissionItemId,
                                              cancellationToken);
}
