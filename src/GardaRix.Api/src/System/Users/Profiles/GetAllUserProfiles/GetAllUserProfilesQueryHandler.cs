/*
 * Answers the list query by reading the UserProfiles set from the database context.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Profiles.GetAllUserProfiles;

public class GetAllUserProfilesQueryHandler(GardaRixDbContext database)
    : ICommandHandler<GetAllUserProfilesQuery, IEnumerable<UserProfile>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<UserProfile>> ExecuteAsync(GetAllUserProfilesQuery query,
        CancellationToken cancellationToken = default)
    {
        // AsNoTracking skips change tracking because the entities are only returned, and
        // ToListAsync runs the query here rather than during serialization.
        return await _database.UserProfiles
            .AsNoTracking()
            .ToListAsync(cancellationToken);
    }
}
