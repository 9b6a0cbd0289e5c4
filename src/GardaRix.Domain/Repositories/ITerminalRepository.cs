namespace GardaRix.Domain.Repositories;

public interface ITerminalRepository : IMasterDataRepository
{
    /// <summary>True when another terminal (not <paramref name="exceptId"/>) already has this hardware id.</summary>
    Task<bool> HardwareIdExistsAsync(string hardwareId, Guid? exceptId = null, CancellationToken cancellationToken = default);
}
