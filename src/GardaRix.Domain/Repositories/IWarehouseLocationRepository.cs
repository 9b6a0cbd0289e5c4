namespace GardaRix.Domain.Repositories;

public interface IWarehouseLocationRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>True when warehouse articles or stock movements point at the location.</summary>
    Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default);
}
