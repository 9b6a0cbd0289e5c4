/*
 * Manages links between printers and other entities, keyed by entity id: it checks for a link,
 * removes all of one entity's links, and adds one. Both write methods save at once, so any other
 * pending changes in the same context are saved with them.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class PrinterAssociationRepository(GardaRixDbContext database) : IPrinterAssociationRepository
{
    public Task<bool> EntityExistsAsync(Guid entityId, CancellationToken cancellationToken = default) =>
        database.PrinterAssociations.AnyAsync(x => x.EntityId == entityId, cancellationToken);

    public async Task RemoveEntityAssociationAsync(Guid entityId, CancellationToken cancellationToken = default)
    {
        List<PrinterAssociation> associations = await database.PrinterAssociations
            .Where(x => x.EntityId == entityId)
            .ToListAsync(cancellationToken);

        // An entity with no links removes nothing, and the save still runs.
        database.PrinterAssociations.RemoveRange(associations);
        await database.SaveChangesAsync(cancellationToken);
    }

    public async Task<Guid> AssociatePrinterAsync(Guid printerId, Guid entityId, CancellationToken cancellationToken = default)
    {
        var association = new PrinterAssociation { PrinterId = printerId, EntityId = entityId };

        // Only a printer id and an entity id are set; nothing here checks that either exists or
        // that the pair is new.
        await database.PrinterAssociations.AddAsync(association, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);
        // The id is read after saving, when EF has set the key.
        return association.Id;
    }
}
