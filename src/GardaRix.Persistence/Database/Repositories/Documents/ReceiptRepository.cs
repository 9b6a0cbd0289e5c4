/*
 * Numbers receipts as "<acronym> <year>/<n>" and maps currency ids to their acronyms. The next
 * number is one above the highest numeric suffix among receipts that share the prefix.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Documents;

public class ReceiptRepository(GardaRixDbContext database) : IReceiptRepository
{
    private const string ReceiptDocumentTypeCode = "160";

    private readonly GardaRixDbContext _database = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken ct = default) =>
        _database.Receipts.AnyAsync(x => x.Id == id, ct);

    public async Task<(string DocumentType, string RefNo)> GetNextRefNoAsync(int year, CancellationToken ct = default)
    {
        // The receipt document type of the seeded types (code 160: RC in Portugal, RG in Angola).
        string documentType = await _database.DocumentTypes
            .Where(x => x.Code == ReceiptDocumentTypeCode)
            .Select(x => x.Acronym)
            .FirstOrDefaultAsync(ct) ?? "RC";

        // The trailing slash ends the prefix, so only receipts of this acronym and exactly this
        // year match.
        string prefix = $"{documentType} {year}/";

        List<string> refNos = await _database.Receipts
            .Where(x => x.RefNo.StartsWith(prefix))
            .Select(x => x.RefNo)
            .ToListAsync(ct);

        // Suffixes are compared as numbers, not text. With suffixes 7 and 12 stored, 12 is the
        // highest and the next is 13. A suffix that fails to parse counts as 0, and no receipts at
        // all gives 1.
        int last = refNos
            .Select(x => int.TryParse(x[prefix.Length..], out int number) ? number : 0)
            .DefaultIfEmpty(0)
            .Max();

        // The acronym is returned alongside the number, so the caller has the document type it was
        // formed with.
        return (documentType, $"{prefix}{last + 1}");
    }

    /// <summary>
    /// Gives null when no currency has the id.
    /// </summary>
    public Task<string?> GetCurrencyCodeAsync(Guid currencyId, CancellationToken ct = default) =>
        _database.Currencies
            .Where(x => x.Id == currencyId)
            .Select(x => x.Acronym)
            .FirstOrDefaultAsync(ct);
}
