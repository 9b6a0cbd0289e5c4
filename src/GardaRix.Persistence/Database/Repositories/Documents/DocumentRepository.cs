/*
 * Reads what a document is built from: the series for a type acronym, the hash of the series' last
 * non-draft document, a customer snapshot, and the article, VAT rate and exemption reason for its
 * lines. Every read except the series lookup is no-tracking, so the returned objects are detached
 * from the context. The series and last-hash queries load their candidate rows and sort them in
 * memory.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Documents;

public class DocumentRepository(GardaRixDbContext database) : IDocumentRepository
{
    private readonly GardaRixDbContext _database = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken ct = default) =>
        _database.Documents.AnyAsync(x => x.Id == id, ct);

    public async Task<DocumentSeries?> GetSeriesForTypeAsync(string type, CancellationToken ct = default)
    {
        // This is the year on the local clock, not UTC; it decides which fiscal year counts as
        // current.
        int year = DateTime.Now.Year;

        // All series whose type has this acronym are loaded along with their type and fiscal year,
        // because they are ranked below.
        List<DocumentSeries> series = await _database.DocumentSeries
            .Include(x => x.DocumentType)
            .Include(x => x.FiscalYear)
            .Where(x => x.DocumentType.Acronym == type)
            .ToListAsync(ct);

        // True sorts before false, so a series in the current fiscal year comes first, and a
        // series with no fiscal year counts as not current. For example, with one series in an
        // earlier year and one in the current year, the current one wins whatever its type order.
        // Ties go to the lowest DocumentType.Order, and an acronym with no series gives null.
        return series
            .OrderByDescending(x => x.FiscalYear != null && x.FiscalYear.Year == year)
            .ThenBy(x => x.DocumentType.Order)
            .FirstOrDefault();
    }

    public async Task<string?> GetLastHashAsync(Guid seriesId, CancellationToken ct = default)
    {
        // Drafts are skipped and only CreatedAt and Hash are read; the anonymous rows become
        // tuples once in memory.
        List<(DateTime CreatedAt, string Hash)> documents = (await _database.Documents
                .AsNoTracking()
                .Where(x => x.SeriesId == seriesId && !x.IsDraft)
                .Select(x => new { x.CreatedAt, x.Hash })
                .ToListAsync(ct))
            .Select(x => (x.CreatedAt, x.Hash))
            .ToList();

        // The newest CreatedAt wins, and a series with no final document gives null. Equal
        // CreatedAt values keep the order the rows came back in.
        return documents.OrderByDescending(x => x.CreatedAt).Select(x => x.Hash).FirstOrDefault();
    }

    /// <summary>
    /// Projects in the query, so only these columns load; Country takes the country's Code2 value,
    /// and an unknown id gives null.
    /// </summary>
    public Task<DocumentCustomer?> GetCustomerAsync(Guid customerId, CancellationToken ct = default) =>
        _database.Customers
            .AsNoTracking()
            .Where(x => x.Id == customerId)
            .Select(x => new DocumentCustomer
            {
                Name = x.Name,
                FiscalNumber = x.FiscalNumber,
                Address = x.Address,
                City = x.City,
                ZipCode = x.ZipCode,
                CountryId = x.CountryId,
                Country = x.Country.Code2,
                Email = x.Email,
                Phone = x.Phone,
                Fax = x.Fax
            })
            .FirstOrDefaultAsync(ct);

    /// <summary>
    /// The measurement unit is loaded with the article, so the line has its unit; an unknown id
    /// gives null.
    /// </summary>
    public Task<Article?> GetArticleAsync(Guid articleId, CancellationToken ct = default) =>
        _database.Articles
            .AsNoTracking()
            .Include(x => x.MeasurementUnit)
            .FirstOrDefaultAsync(x => x.Id == articleId, ct);

    public Task<VatRate?> GetVatRateAsync(Guid vatRateId, CancellationToken ct = default) =>
        _database.VatRates.AsNoTracking().FirstOrDefaultAsync(x => x.Id == vatRateId, ct);

    public Task<VatExemptionReason?> GetVatExemptionReasonAsync(Guid vatExemptionReasonId, CancellationToken ct = default) =>
        _database.VatExemptionReasons.AsNoTracking().FirstOrDefaultAsync(x => x.Id == vatExemptionReasonId, ct);
}
