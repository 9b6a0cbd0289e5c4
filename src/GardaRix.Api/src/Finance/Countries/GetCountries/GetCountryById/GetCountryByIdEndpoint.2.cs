/*
 * Loads one country by Id for GetCountryByIdQuery through the database context, read-only, and
 * gives null when no row matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountryById;

public class GetCountryByIdQueryHandler(GardaRixDbContext context) : ICommandHandler<GetCountryByIdQuery, Country>
{
    private readonly GardaRixDbContext _database = context;

    public async Task<Country> ExecuteAsync(GetCountryByIdQuery command, CancellationToken cancellationToken = default)
    {
        // AsNoTracking fits because the entity is only returned, not saved; FirstOrDefaultAsync
        // yields null for an unknown Id.
        var country = await _database.Countries.AsNoTracking().FirstOrDefaultAsync(c => c.Id == command.Id, cancellationToken);

        return country;
    }
}

public record GetCountryByIdResponse(Country Country);
