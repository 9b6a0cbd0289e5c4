/*
 * Only answers whether a permission item with a given id exists.
 */
namespace GardaRix.Domain.Repositories;

public interface IPermissionItemRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);
}
