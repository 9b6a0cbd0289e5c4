/*
 * Gives weighing machines a code check excluding none, besides the master-data lookups.
 */
namespace GardaRix.Domain.Repositories;

public interface IWeighingMachineRepository : IMasterDataRepository
{
    Task<bool> CodeExistsAsync(string code, CancellationToken cancellationToken) =>
        CodeExistsAsync(code, null, cancellationToken);
}
