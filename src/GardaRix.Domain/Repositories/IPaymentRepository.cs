namespace GardaRix.Domain.Repositories;

public interface IPaymentRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// What the receipts that are not cancelled have paid of a document so far.
    /// </summary>
    Task<decimal> GetTotalPaidAsync(Guid documentId, CancellationToken ct = default);
}
