/*
 * Fetches one user by Id with Profile and CommissionGroup loaded and tracking off. It returns null
 * when no row matches, which the calling endpoints turn into 404.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.EntityFrameworkCore;

using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.GetUserById;

public class GetUserByIdQueryHandler
(GardaRixDbContext _database)
: ICommandHandler<GetUserByIdQuery, User>
{
    public async Task<User?> ExecuteAsync(GetUserByIdQuery query, CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync takes the first matching row or gives null when none matches.
        User? data = await _database.Users
            .Include(x => x.Profile)
            .Include(x => x.CommissionGroup)
            .Where(x => x.Id == query.Id)
            .AsNoTracking()
            .FirstOrDefaultAsync(cancellationToken);

        return data;
    }
}
