using GardaRix.Domain.Entities;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Repositories;

public interface IDocumentRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken ct = default);

    /// <summary>
    /// The series that issues documents of a type (by its acronym), with its document type, tracked so
    /// that taking a number from it is saved with the document. The series of the current fiscal year
    /// comes first. Null when the type has no series.
    /// </summary>
    Task<DocumentSeries?> GetSeriesForTypeAsync(string type, CancellationToken ct = default);

    /// <summary>
    /// The signature of the last issued (not draft) document of a series, or null for its first one.
    /// </summary>
    Task<string?> GetLastHashAsync(Guid seriesId, CancellationToken ct = default);

    /// <summary>
    /// A registered customer as a document records it, or null when the customer does not exist.
    /// </summary>
    Task<DocumentCustomer?> GetCustomerAsync(Guid customerId, CancellationToken ct = default);

    /// <summary>
    /// An article with its measurement unit, or null.
    /// </summary>
    Task<Article?> GetArticleAsync(Guid articleId, CancellationToken ct = default);

    Task<VatRate?> GetVatRateAsync(Guid vatRateId, CancellationToken ct = default);

    Task<VatExemptionReason?> GetVatExemptionReasonAsync(Guid vatExemptionReasonId, CancellationToken ct = default);
}
