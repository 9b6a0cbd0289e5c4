namespace GardaRix.Domain.Repositories;

/// <summary>
/// The printer that prints the orders of a family, subfamily or article (the entity).
/// </summary>
public interface IPrinterAssociationRepository
{
    /// <summary>True when the entity already has a printer.</summary>
    Task<bool> EntityExistsAsync(Guid entityId, CancellationToken cancellationToken = default);

    Task RemoveEntityAssociationAsync(Guid entityId, CancellationToken cancellationToken = default);

    /// <summary>Associates the printer with the entity and returns the association's id.</summary>
    Task<Guid> AssociatePrinterAsync(Guid printerId, Guid entityId, CancellationToken cancellationToken = default);
}
