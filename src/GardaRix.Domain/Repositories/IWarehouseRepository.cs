/*
 * Adds a warehouse code check excluding no warehouse, forwarding a null exceptId.
 */
namespace GardaRix.Domain.Repositories;

public interface IWarehouseRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
