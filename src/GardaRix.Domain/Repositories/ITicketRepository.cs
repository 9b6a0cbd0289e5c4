/*
 * Only answers whether a ticket with a given id exists.
 */
namespace GardaRix.Domain.Repositories;

public interface ITicketRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);
}
