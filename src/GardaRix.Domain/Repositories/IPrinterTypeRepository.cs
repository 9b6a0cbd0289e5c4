/*
 * Adds a printer-type code check that excludes none, passing null as exceptId.
 */
namespace GardaRix.Domain.Repositories;

public interface IPrinterTypeRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
