/*
 * Adds an input-reader code check excluding none, by passing a null exceptId along.
 */
namespace GardaRix.Domain.Repositories;

public interface IInputReaderRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
