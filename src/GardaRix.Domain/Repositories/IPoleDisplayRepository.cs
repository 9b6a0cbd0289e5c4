/*
 * Adds a pole-display code check that excludes none, forwarding a null exceptId.
 */
namespace GardaRix.Domain.Repositories;

public interface IPoleDisplayRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
