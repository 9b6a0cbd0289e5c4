/*
 * Imports documents in three passes over the command's list. First it drops documents whose Id is
 * already stored. Next it checks the references of the rest. Last it maps them to Document
 * entities and saves them in one call. The list lives in _documentsToImport and is changed in
 * place, so both helpers depend on it being assigned first and on running in that order. A failed
 * reference check returns before anything is added, so no document is written.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocuments;

public class ImportDocumentsCommandHandler : ICommandHandler<ImportDocumentsCommand, Result>
{
    private readonly GardaRixDbContext _database;
    private readonly DocumentReferences _documentReferences;

    /// <summary>
    /// Per-call state: set at the start of ExecuteAsync and read by GetExistingIdsAsync,
    /// CheckForExistenceAsync and the mapping step.
    /// </summary>
    private List<ImportDocumentDto> _documentsToImport { get; set; }

    public ImportDocumentsCommandHandler(
        IDocumentRepository documentRepository,
        GardaRixDbContext database,
        IPaymentMethodRepository paymentMethodRepository,
        IDocumentSeriesRepository documentSeriesRepository,
        ICurrencyRepository currencyRepository,
        ICustomerRepository customerRepository,
        IOrderRepository orderRepository,
        IPaymentConditionRepository paymentConditionRepository,
        IArticleRepository articleRepository,
        IVatRateRepository vatRateRepository,
        IVatExemptionReasonRepository vatExemptionRepository
    )
    {
        _database = database;
        // Bundles the repositories so the helpers reach the document, payment condition, currency,
        // series and customer lookups through one object.
        _documentReferences = new DocumentReferences(
            documentRepository,
            paymentMethodRepository,
            documentSeriesRepository,
            currencyRepository,
            customerRepository,
            orderRepository,
            paymentConditionRepository,
            articleRepository,
            vatRateRepository,
            vatExemptionRepository
        );
    }

    public async Task<Result> ExecuteAsync(ImportDocumentsCommand command, CancellationToken ct)
    {
        // The command's own list is stored rather than a copy, so the RemoveAll below also removes
        // entries from command.Documents.
        _documentsToImport = command.Documents;

        // Arrange
        var existingIds = await GetExistingIdsAsync(ct);
        // Suppose the ids are A, B and C, and B is already stored. The list becomes A and C, and
        // only those two are checked and saved. Sending the same batch twice therefore adds
        // nothing the second time.
        _documentsToImport.RemoveAll((d) => existingIds.Contains(d.Id));

        // Assert
        var dataRequirementCheck = await CheckForExistenceAsync(ct);
        // The first missing reference among all remaining documents becomes the response, before
        // any entity is created.
        if (dataRequirementCheck.IsFailure)
            return dataRequirementCheck;

        // Act
        var newDocs = _documentsToImport.Select(CreateDocument).ToList();

        // Adding through the context lets each object's type pick its table. A single
        // SaveChangesAsync then writes the whole batch.
        await _database.AddRangeAsync(newDocs, ct);
        await _database.SaveChangesAsync(ct);
        return Result.Success();
    }

    /// <summary>
    /// Runs one awaited existence lookup per document, in list order, and returns the ids found to
    /// be stored.
    /// </summary>
    private async Task<IEnumerable<Guid>> GetExistingIdsAsync(CancellationToken ct)
    {
        var existingIds = new List<Guid>();
        foreach (var dto in _documentsToImport)
        {
            var exists = await _documentReferences.DocumentExistsAsync(dto.Id, ct);
            if (exists)
                existingIds.Add(dto.Id);
        }
        return existingIds;
    }

    /// <summary>
    /// Copies the DTO field by field, mapping SerieId to SeriesId. Missing audit times default to
    /// the local current time, and missing user or location ids become Guid.Empty.
    /// </summary>
    private Document CreateDocument(ImportDocumentDto dto)
    {
        return new Document
        {
            Id = dto.Id,
            Number = dto.Number,
            Status = dto.Status,
            StatusReason = dto.StatusReason,
            StatusDate = dto.StatusDate,
            StatusUser = dto.StatusUser,
            SelfBillingIndicator = dto.SelfBillingIndicator,
            CashVatSchemeIndicator = dto.CashVatSchemeIndicator,
            ThirdPartiesBillingIndicator = dto.ThirdPartiesBillingIndicator,
            EACCode = dto.EACCode,
            Hash = dto.Hash,
            Type = dto.Type,
            CustomerId = dto.CustomerId,
            Customer = dto.Customer,
            CurrencyId = dto.CurrencyId,
            SeriesId = dto.SerieId,
            ParentId = dto.ParentId,
            PaymentConditionId = dto.PaymentConditionId,
            ShipToAddress = dto.ShipToAddress,
            ShipFromAddress = dto.ShipFromAddress,
            MovementStartTime = dto.MovementStartTime,
            MovementEndTime = dto.MovementEndTime,
            TotalNet = dto.TotalNet,
            TotalDiscount = dto.TotalDiscount,
            TotalTax = dto.TotalTax,
            TotalFinal = dto.TotalFinal,
            TotalDelivery = dto.TotalDelivery,
            TotalChange = dto.TotalChange,
            Discount = dto.Discount,
            ExchangeRate = dto.ExchangeRate,
            WithholdingTaxAmount = dto.WithholdingTaxAmount,
            Paid = dto.Paid,
            PaymentDate = dto.PaymentDate,
            CreatedAt = dto.CreatedAt ?? DateTime.Now,
            UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
            CreatedBy = dto.CreatedBy ?? Guid.Empty,
            UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
            CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
            UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
            Notes = dto.Notes,
            ATDocCodeID = dto.ATDocCodeID,
            ATValidAuditResult = dto.ATValidAuditResult,
            ATResendDocument = dto.ATResendDocument,
            ATCUD = dto.ATCUD,
            ATQRCode = dto.ATQRCode,
        };
    }

    /// <summary>
    /// Checks each remaining document in turn: payment condition (only when one is given), then
    /// currency, series and customer. It stops at the first missing one and reports the entity type
    /// name with the id.
    /// </summary>
    private async Task<Result> CheckForExistenceAsync(CancellationToken cancellationToken = default)
    {
        foreach (var dto in _documentsToImport)
        {
            // A null PaymentConditionId short-circuits the && so no lookup runs. The cast to Guid
            // relies on that null test having passed.
            var paymentConditionMissing =
                dto.PaymentConditionId != null
                && !await _documentReferences.PaymentConditionExistsAsync(
                    (Guid)dto.PaymentConditionId!,
                    cancellationToken
                );

            if (paymentConditionMissing)
                return Result.EntityNotFound(
                    nameof(PaymentCondition),
                    dto.PaymentConditionId.ToString()
                );

            var currencyMissing = !await _documentReferences.CurrencyExistsAsync(
                dto.CurrencyId,
                cancellationToken
            );

            if (currencyMissing)
                return Result.EntityNotFound(nameof(Currency), dto.CurrencyId.ToString());

            var seriesMissing = !await _documentReferences.SeriesRepository.ExistsAsync(
                dto.SerieId,
                cancellationToken
            );

            if (seriesMissing)
                return Result.EntityNotFound(
                    nameof(DocumentSeries),
                    dto.SerieId.ToString()
                );

            var customerMissing = !await _documentReferences.CustomerRepository.ExistsAsync(
                dto.CustomerId,
                cancellationToken
            );

            if (customerMissing)
                return Result.EntityNotFound(nameof(Customer), dto.CustomerId.ToString());
        }

        return Result.Success();
    }
}
