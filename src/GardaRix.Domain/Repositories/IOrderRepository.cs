/*
 * Only answers whether an order with a given id exists.
 */
namespace GardaRix.Domain.Repositories;

public interface IOrderRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);
}
