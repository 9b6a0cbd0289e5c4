using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class WarehouseRepository(GardaRixDbContext database) : MasterDataRepository<Warehouse>(database), IWarehouseRepository
{
    /// <summary>
    /// The locations go with their warehouse, so a warehouse is in use when stock or stock
    /// movements sit in one of its locations.
    /// </summary>
    public override async Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default)
    {
        if (await Database.WarehouseArticles.AnyAsync(x => x.WarehouseLocation.WarehouseId == id, cancellationToken))
            return true;

        return await Database.StockMovements.AnyAsync(x => x.WarehouseLocation != null && x.WarehouseLocation.WarehouseId == id, cancellationToken);
    }
}
