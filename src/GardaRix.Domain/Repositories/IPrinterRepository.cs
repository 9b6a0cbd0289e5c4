/*
 * Adds a printer code check excluding no printer, by forwarding a null exceptId.
 */
namespace GardaRix.Domain.Repositories;

public interface IPrinterRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
