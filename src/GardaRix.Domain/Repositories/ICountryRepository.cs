/*
 * Adds a fetch of one country by id to the shared master-data lookups.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Domain.Repositories;

public interface ICountryRepository : IMasterDataRepository
{
    Task<Country?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default);
}
