/*
 * Adds table-specific reads and writes to the master data lookups: a designation check within one
 * place, a tracked read, an immediate update, and the running total of the table's open order.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class TableRepository(GardaRixDbContext database) : MasterDataRepository<Table>(database), ITableRepository
{
    /// <summary>
    /// Designations only clash within the same place, so one designation can appear in two places.
    /// A null exceptId is unequal to every id, so all tables in the place are checked.
    /// </summary>
    public Task<bool> DesignationExistsInPlaceAsync(Guid placeId, string designation, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Database.Tables.AnyAsync(x => x.PlaceId == placeId && x.Designation == designation && x.Id != exceptId, cancellationToken);

    /// <summary>
    /// This read is tracked, unlike CountryRepository's, so the table can be changed and passed to
    /// UpdateAsync.
    /// </summary>
    public Task<Table?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default) =>
        Database.Tables.FirstOrDefaultAsync(x => x.Id == id, cancellationToken);

    public async Task UpdateAsync(Table table, CancellationToken cancellationToken = default)
    {
        // Update marks every property as modified and attaches the table if it isn't tracked; the
        // save follows at once.
        Database.Tables.Update(table);
        await Database.SaveChangesAsync(cancellationToken);
    }

    public async Task<decimal?> GetTotalAsync(Guid tableId, CancellationToken cancellationToken = default)
    {
        // Only the table's open order is read, with its tickets and their lines. If several are
        // open, the first one returned is used.
        Order? order = await Database.Orders
            .Include(o => o.Tickets).ThenInclude(t => t.Details)
            .AsNoTracking()
            .FirstOrDefaultAsync(o => o.TableId == tableId && o.OrderStatus == OrderStatus.Open, cancellationToken);

        // The line totals are worked out from quantity, price, discount and VAT, so they are summed here.
        return order?.Tickets.Sum(t => t.Details.Sum(d => d.TotalFinal));
    }
}
