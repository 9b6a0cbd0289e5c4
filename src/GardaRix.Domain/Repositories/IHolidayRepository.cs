/*
 * Adds a holiday code check that excludes no holiday, forwarding a null exceptId.
 */
namespace GardaRix.Domain.Repositories;

public interface IHolidayRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
