/*
 * Loads every user together with its Profile and CommissionGroup in one query. Tracking is off
 * because the entities are only read and serialized.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.EntityFrameworkCore;

using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.GetAllUsers;

public class GetAllUsersQueryHandler(GardaRixDbContext _database)
: ICommandHandler<GetAllUsersQuery, IEnumerable<User>>
{
    public async Task<IEnumerable<User>> ExecuteAsync(GetAllUsersQuery query, CancellationToken cancellationToken = default)
    {
        // An empty Users table gives an empty list here, not null.
        List<User> data = await _database.Users
            .Include(x => x.Profile)
            .Include(x => x.CommissionGroup)
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return data;
    }
}
