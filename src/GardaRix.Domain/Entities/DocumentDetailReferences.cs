/*
 * Groups the article, VAT rate and VAT exemption repositories behind one injected object. Two
 * methods pass existence checks straight to their repositories.
 */
using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

public class DocumentDetailReferences(
    IArticleRepository articleRepository,
    IVatRateRepository vatRateRepository,
    IVatExemptionReasonRepository vatExemptionReasonRepository)
{
    public IArticleRepository ArticleRepository { get; } = articleRepository;
    public IVatRateRepository VatRateRepository { get; } = vatRateRepository;
    public IVatExemptionReasonRepository VatExemptionReasonRepository { get; } = vatExemptionReasonRepository;

    /// <summary>
    /// Delegates to the article repository's ExistsAsync with the same id and token.
    /// </summary>
    public Task<bool> ArticleExistsAsync(Guid id, CancellationToken ct = default) => ArticleRepository.ExistsAsync(id, ct);
    /// <summary>
    /// Delegates to the VAT rate repository's ExistsAsync with the same id and token.
    /// </summary>
    public Task<bool> VatRateExistsAsync(Guid id, CancellationToken ct = default) => VatRateRepository.ExistsAsync(id, ct);
}
