/*
 * Bundles ten repositories given through the primary constructor and exposes each as a read-only
 * property. Five helpers forward an existence check by id, with its cancellation token, to the
 * matching repository. Callers reach the other five repositories through the properties.
 */
using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories a document refers to, for the checks of <see cref="Document.CreateAsync"/> and the imports.
/// </summary>
public class DocumentReferences(
    IDocumentRepository documentRepository,
    IPaymentMethodRepository paymentMethodRepository,
    IDocumentSeriesRepository seriesRepository,
    ICurrencyRepository currencyRepository,
    ICustomerRepository customerRepository,
    IOrderRepository orderRepository,
    IPaymentConditionRepository paymentConditionRepository,
    IArticleRepository articleRepository,
    IVatRateRepository vatRateRepository,
    IVatExemptionReasonRepository vatExemptionReasonRepository)
{
    /// <summary>
    /// The properties have no setter, so each keeps the repository passed to the constructor for
    /// the object's whole lifetime.
    /// </summary>
    public IDocumentRepository DocumentRepository { get; } = documentRepository;
    public IPaymentMethodRepository PaymentMethodRepository { get; } = paymentMethodRepository;
    public IDocumentSeriesRepository SeriesRepository { get; } = seriesRepository;
    public ICurrencyRepository CurrencyRepository { get; } = currencyRepository;
    public ICustomerRepository CustomerRepository { get; } = customerRepository;
    public IOrderRepository OrderRepository { get; } = orderRepository;
    public IPaymentConditionRepository PaymentConditionRepository { get; } = paymentConditionRepository;
    public IArticleRepository ArticleRepository { get; } = articleRepository;
    public IVatRateRepository VatRateRepository { get; } = vatRateRepository;
    public IVatExemptionReasonRepository VatExemptionReasonRepository { get; } = vatExemptionReasonRepository;

    /// <summary>
    /// Each helper returns the repository's task without awaiting it, so the caller awaits the
    /// repository call itself and the answer is exactly the repository's.
    /// </summary>
    public Task<bool> DocumentExistsAsync(Guid id, CancellationToken ct = default) => DocumentRepository.ExistsAsync(id, ct);
    public Task<bool> PaymentMethodExistsAsync(Guid id, CancellationToken ct = default) => PaymentMethodRepository.ExistsAsync(id, ct);
    public Task<bool> CurrencyExistsAsync(Guid id, CancellationToken ct = default) => CurrencyRepository.ExistsAsync(id, ct);
    public Task<bool> OrderExistsAsync(Guid id, CancellationToken ct = default) => OrderRepository.ExistsAsync(id, ct);
    public Task<bool> PaymentConditionExistsAsync(Guid id, CancellationToken ct = default) => PaymentConditionRepository.ExistsAsync(id, ct);
}
