/*
 * Loads every country, sorted by designation, for the list endpoint. The query implements
 * ICommand, so FastEndpoints dispatches it to the handler below.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetAllCountries;

public class GetAllCountriesQuery : ICommand<IEnumerable<Country>>;

public class GetAllCountriesQueryHandler(GardaRixDbContext database)
    : ICommandHandler<GetAllCountriesQuery, IEnumerable<Country>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<Country>> ExecuteAsync(GetAllCountriesQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking skips change tracking because these entities are only read and serialized.
        // An empty table yields an empty list.
        List<Country> countries = await _database.Countries.OrderBy(c => c.Designation).AsNoTracking().ToListAsync(cancellationToken);

        return countries;
    }
}
