/*
 * Looks up countries whose designation contains the search text, reads them from the database
 * without change tracking, and returns them as a list.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountriesBySearch;

public class GetCountriesBySearchQueryHandler(GardaRixDbContext database) : ICommandHandler<GetCountriesBySearchQuery, IEnumerable<Country>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<Country>> ExecuteAsync(GetCountriesBySearchQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking skips change tracking because the results are only read; when nothing
        // matches, the result is an empty list rather than null.
        var result = await _database.Countries.AsNoTracking()
            .Where(country => country.Designation.Contains(query.Designation)).Select(country => country).ToListAsync(cancellationToken);

        return result;
    }
}
