/*
 * Fetches the one country whose code equals the requested code, reading it from the database
 * without change tracking.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountryByCode;

public class GetCountryByCodeQueryHandler(GardaRixDbContext context) : ICommandHandler<GetCountryByCodeQuery, Country>
{
    private readonly GardaRixDbContext _database = context;
    public async Task<Country> ExecuteAsync(GetCountryByCodeQuery command, CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync yields null when no country has this code, so callers must handle a
        // null result.
        var result = await _database.Countries.AsNoTracking().FirstOrDefaultAsync(c => c.Code == command.Code, cancellationToken);
        return result;
    }
}
