namespace GardaRix.Domain.Repositories;

public interface IArticleCompositionRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>True when the parent article already has this child.</summary>
    Task<bool> ExistsAsync(Guid parentId, Guid childId, CancellationToken cancellationToken = default);

    Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default);
}
