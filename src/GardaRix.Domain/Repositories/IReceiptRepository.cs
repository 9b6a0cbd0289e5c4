namespace GardaRix.Domain.Repositories;

public interface IReceiptRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// The acronym of the receipt document type and the next receipt number of a year ("RC 2024/7").
    /// </summary>
    Task<(string DocumentType, string RefNo)> GetNextRefNoAsync(int year, CancellationToken ct = default);

    /// <summary>
    /// The code (acronym) of a currency, or null when it does not exist.
    /// </summary>
    Task<string?> GetCurrencyCodeAsync(Guid currencyId, CancellationToken ct = default);
}
