/*
 * Resolves a user's permissions in two queries. The first reads the user's ProfileId. The second
 * reads the Token of each PermissionItem linked to that profile where Granted is set.
 */
using FastEndpoints;

using Microsoft.EntityFrameworkCore;

using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.GetUserPermissions;

public class GetUserPermissionsQueryHandler
(GardaRixDbContext _database)
: ICommandHandler<GetUserPermissionsQuery, IEnumerable<string>>
{
    public async Task<IEnumerable<string>?> ExecuteAsync(GetUserPermissionsQuery query, CancellationToken cancellationToken = default)
    {
        // Casting to Guid? makes a missing user produce null rather than Guid.Empty, so a missing
        // user can be told apart from a real profile id.
        Guid? userProfileId = await _database.Users
            .Where(x => x.Id == query.Id)
            .Select(x => (Guid?)x.ProfileId)
            .FirstOrDefaultAsync(cancellationToken);

        if (userProfileId is null)
        {
            return null;
        }

        // Only rows with Granted true count, and the list may be empty but is not null on this
        // path.
        List<string> permissions = await _database.PermissionProfiles
            .Include(x => x.UserProfile)
            .Include(x => x.PermissionItem)
            .Where(x => x.UserProfileId == userProfileId && x.Granted)
            .Select(x => x.PermissionItem.Token)
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return permissions;
    }
}
