/*
 * Only tells whether an order with the given id exists; AnyAsync loads no rows.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class OrderRepository(GardaRixDbContext database) : IOrderRepository
{
    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.Orders.AnyAsync(x => x.Id == id, cancellationToken);
}
