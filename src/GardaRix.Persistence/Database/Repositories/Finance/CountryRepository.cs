/*
 * Adds to the master data lookups a no-tracking read of one country by id, which gives null when
 * the id is missing.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class CountryRepository(GardaRixDbContext database) : MasterDataRepository<Country>(database), ICountryRepository
{
    public Task<Country?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        Entities.AsNoTracking().FirstOrDefaultAsync(country => country.Id == id, cancellationToken);
}
