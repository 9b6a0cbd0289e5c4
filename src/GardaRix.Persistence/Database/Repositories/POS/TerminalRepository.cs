/*
 * Adds to the master data lookups a check that a hardware id is not already used by another
 * terminal. A null exceptId is unequal to every id, so every terminal is compared.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class TerminalRepository(GardaRixDbContext database) : MasterDataRepository<Terminal>(database), ITerminalRepository
{
    public Task<bool> HardwareIdExistsAsync(string hardwareId, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Database.Terminals.AnyAsync(x => x.HardwareId == hardwareId && x.Id != exceptId, cancellationToken);
}
