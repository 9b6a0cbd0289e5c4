namespace GardaRix.Domain.Repositories;

/// <summary>
/// Lookups shared by the repositories of the coded master-data entities (order, code, designation).
/// </summary>
public interface IMasterDataRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>True when another entity points at this one, so it can't be deleted.</summary>
    Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>The highest order plus 10 (10 for the first entity).</summary>
    Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default);

    /// <summary>The highest numeric code plus 10, as text ("10" for the first entity).</summary>
    Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default);

    Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default);

    Task<bool> DesignationExistsAsync(string designation, Guid? exceptId = null, CancellationToken cancellationToken = default);
}
