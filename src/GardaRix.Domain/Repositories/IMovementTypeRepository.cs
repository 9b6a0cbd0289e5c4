/*
 * Adds a movement-type code check that excludes no entity, passing null as exceptId.
 */
namespace GardaRix.Domain.Repositories;

public interface IMovementTypeRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
