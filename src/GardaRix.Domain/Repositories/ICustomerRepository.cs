/*
 * Offers customers the same lookups as the master-data repositories without inheriting them,
 * checking fiscal numbers for duplicates where those check designations. The exceptId arguments
 * let an update leave the customer itself out of the code and fiscal-number duplicate checks.
 */
namespace GardaRix.Domain.Repositories;

public interface ICustomerRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>True when a document or another entity points at this customer.</summary>
    Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default);

    Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default);

    Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default);

    Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default);

    Task<bool> FiscalNumberExistsAsync(string fiscalNumber, Guid? exceptId = null, CancellationToken cancellationToken = default);
}
