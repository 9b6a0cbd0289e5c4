/*
 * Answers existence and in-use checks for warehouse locations, without the coded lookups of
 * MasterDataRepository. A location is in use when any foreign key in the model points at it.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class WarehouseLocationRepository(GardaRixDbContext database) : IWarehouseLocationRepository
{
    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.WarehouseLocations.AnyAsync(x => x.Id == id, cancellationToken);

    public Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.IsReferencedAsync<WarehouseLocation>(id, cancellationToken);
}
