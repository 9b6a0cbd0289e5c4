/*
 * Wraps the two repositories that Place.CreateAsync checks against. Each method passes its id and
 * token to that repository's ExistsAsync.
 */
using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

public class PlaceReferences(IPriceTypeRepository priceTypeRepository, IMovementTypeRepository movementTypeRepository)
{
    public Task<bool> PriceTypeExistsAsync(Guid id, CancellationToken ct = default) => priceTypeRepository.ExistsAsync(id, ct);

    public Task<bool> MovementTypeExistsAsync(Guid id, CancellationToken ct = default) => movementTypeRepository.ExistsAsync(id, ct);
}
