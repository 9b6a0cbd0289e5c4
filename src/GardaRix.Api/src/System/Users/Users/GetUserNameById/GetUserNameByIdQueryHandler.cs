/*
 * Selects just the Name column for the user with the given Id. No other columns or related rows
 * are loaded.
 */
using FastEndpoints;

using Microsoft.EntityFrameworkCore;

using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.GetUserNameById;

public class GetUserNameByIdQueryHandler(GardaRixDbContext _database)
: ICommandHandler<GetUserNameByIdQuery, string>
{
    public async Task<string> ExecuteAsync(GetUserNameByIdQuery query, CancellationToken cancellationToken = default)
    {
        // This is null when no user matches, because FirstOrDefault over a string projection
        // yields default.
        string? data = await _database.Users
            .Where(x => x.Id == query.Id)
            .Select(x => x.Name)
            .FirstOrDefaultAsync(cancellationToken);

        return data;
    }
}
