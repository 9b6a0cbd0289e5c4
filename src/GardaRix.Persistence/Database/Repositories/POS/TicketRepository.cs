/*
 * Only tells whether a ticket with the given id exists; AnyAsync loads no rows.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class TicketRepository(GardaRixDbContext database) : ITicketRepository
{
    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.Tickets.AnyAsync(x => x.Id == id, cancellationToken);
}
