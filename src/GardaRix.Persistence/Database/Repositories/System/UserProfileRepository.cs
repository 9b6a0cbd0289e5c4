/*
 * Extends the shared master-data repository for user profiles: a profile is referenced while a
 * user has it or a permission profile row names it.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

public class UserProfileRepository(GardaRixDbContext database)
    : MasterDataRepository<UserProfile>(database), IUserProfileRepository
{
    /// <summary>
    /// The second query runs only when no user has the profile.
    /// </summary>
    public override async Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        await Database.Users.AnyAsync(x => x.ProfileId == id, cancellationToken)
        || await Database.PermissionProfiles.AnyAsync(x => x.UserProfileId == id, cancellationToken);
}
