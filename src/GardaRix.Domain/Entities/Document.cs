/*
 * Commercial document with its lines, payment methods and totals, and the rules for issuing it.
 * CreateAsync checks the request and its references and builds the document. It creates each line
 * through CreateDetailAsync, which prices lines with GetArticlePrice and rounds with Round, then
 * sums the line totals. Unless the document is a draft, it takes the series' next number and signs
 * it with the hasher, chained to the series' last hash. The series' NextNumber is changed in
 * place. AssociateReceiptAsync later records a receipt payment and sets Paid once the total is
 * covered.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.Services;
using GardaRix.Domain.ValueObjects;
using GardaRix.Shared.Extensions;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A commercial document (invoice, invoice-receipt, simplified invoice, credit note, guide, working
/// document …), numbered from its series and signed.
/// </summary>
public class Document : Entity
{
    /// <summary>The terminal it was created on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>The terminal it was last updated on.</summary>
    public Guid UpdatedWhere { get; set; }

    /// <summary>
    /// "{series acronym}/{number}", e.g. "FT 2024A/12".
    /// </summary>
    public string Number { get; set; } = string.Empty;

    /// <summary>
    /// The acronym of the document type (FT, FR, FS, NC …).
    /// </summary>
    public string Type { get; set; } = string.Empty;

    public Guid SeriesId { get; set; }
    public DocumentSeries Series { get; set; } = null!;

    /// <summary>
    /// N (normal) or A (cancelled), with the date, reason and user of the last change.
    /// </summary>
    public string Status { get; set; } = "N";
    public string? StatusDate { get; set; }
    public string? StatusReason { get; set; }
    public string? StatusUser { get; set; }
    public string SourceBilling { get; set; } = "P";

    public int SelfBillingIndicator { get; set; }
    public int CashVatSchemeIndicator { get; set; }
    public int ThirdPartiesBillingIndicator { get; set; }
    public string? EACCode { get; set; }

    /// <summary>
    /// Signature chained to the previous document of the series, and the version of the key.
    /// </summary>
    public string Hash { get; set; } = string.Empty;
    public string HashControl { get; set; } = string.Empty;

    /// <summary>
    /// An empty backing value means not set, and the getter then falls back to CreatedAt.
    /// </summary>
    private string _date = string.Empty;
    private string _systemEntryDate = string.Empty;

    /// <summary>
    /// Date of the document (yyyy-MM-dd) and the date and time it was entered (yyyy-MM-ddTHH:mm:ss);
    /// when not given (an imported document), the date and time it was created.
    /// </summary>
    public string Date
    {
        // With _date empty and CreatedAt on 5 March at 14:02, this returns the ISO date of 5 March
        // rather than an empty string.
        get => _date.Length > 0 ? _date : CreatedAt.ToISO8601DateOnly();
        // A null is stored as empty so the getter falls back instead of returning null.
        set => _date = value ?? string.Empty;
    }

    public string SystemEntryDate
    {
        get => _systemEntryDate.Length > 0 ? _systemEntryDate : CreatedAt.ToISO8601DateTime();
        set => _systemEntryDate = value ?? string.Empty;
    }

    public string? ATCUD { get; set; }
    public string? ATDocCodeID { get; set; }
    public string? ATValidAuditResult { get; set; }
    public bool? ATResendDocument { get; set; }
    public string? ATQRCode { get; set; }

    public Guid CustomerId { get; set; }
    /// <summary>
    /// Filled either from the repository by CustomerId or from an inline customer in the request.
    /// </summary>
    public DocumentCustomer Customer { get; set; } = new();

    public Guid CurrencyId { get; set; }
    public Currency Currency { get; set; } = null!;
    public decimal ExchangeRate { get; set; }

    public Guid? PaymentConditionId { get; set; }
    public PaymentCondition? PaymentCondition { get; set; }

    /// <summary>
    /// The document this one comes from (the invoice of a credit note).
    /// </summary>
    public Guid? ParentId { get; set; }
    public Guid? OrderId { get; set; }
    public Order? Order { get; set; }

    public ShipAddress? ShipToAddress { get; set; }
    public ShipAddress? ShipFromAddress { get; set; }
    public DateTime MovementStartTime { get; set; }
    public DateTime MovementEndTime { get; set; }

    public decimal TotalNet { get; set; }
    public decimal TotalDiscount { get; set; }
    public decimal TotalTax { get; set; }
    public decimal TotalFinal { get; set; }
    public decimal TotalDelivery { get; set; }
    public decimal TotalChange { get; set; }
    public decimal WithholdingTaxAmount { get; set; }

    /// <summary>
    /// Discount of the whole document, in percent.
    /// </summary>
    public decimal Discount { get; set; }

    public bool Paid { get; set; }
    public DateTime? PaymentDate { get; set; }

    public bool IsDraft { get; set; }
    public string? Notes { get; set; }

    public List<DocumentDetail> Details { get; set; } = [];
    public List<DocumentPaymentMethod> PaymentMethods { get; set; } = [];

    /// <summary>
    /// Built fresh from Type on each access. NotMapped and JsonIgnore keep it out of the database
    /// mapping and JSON output.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public DocumentTypeAnalyzer TypeAnalyzer => new(Type);

    public static async Task<Result<Document>> CreateAsync(CreateDocumentDto dto,
                                                           IDocumentRepository repository,
                                                           DocumentReferences references,
                                                           IDocumentHasher hasher,
                                                           CancellationToken ct = default)
    {
        // A null or empty line list is rejected before any lookup.
        if (dto.Details is null || dto.Details.Count == 0)
            return Error.InvalidOperation("A document needs at least one line.", "DocumentWithoutDetails");

        // The series
        DocumentSeries? series = await repository.GetSeriesForTypeAsync(dto.Type, ct);
        if (series is null)
            return Error.NotFound($"There is no series for documents of type {dto.Type}.", "DocumentSeriesNotFound");

        // A range end of 0 or less means no limit. With end 100 and next number 101 the series is
        // exhausted. This check runs for drafts as well, although drafts take no number.
        if (series.NumberRangeEnd > 0 && series.NextNumber > series.NumberRangeEnd)
            return Error.InvalidOperation($"The series {series.Acronym} has no numbers left.", "DocumentSeriesExhausted");

        // The customer
        DocumentCustomer? customer;
        // A customer id takes precedence over an inline customer. When both are given, the inline
        // one is ignored.
        if (dto.CustomerId.HasValue)
        {
            customer = await repository.GetCustomerAsync(dto.CustomerId.Value, ct);
            if (customer is null)
                return Error.GetEntityNotFoundError(nameof(Customer), dto.CustomerId.Value.ToString());
        }
        else if (dto.Customer is not null)
        {
            customer = dto.Customer;
        }
        else
        {
            return Error.InvalidOperation("A document needs a customer.", "DocumentWithoutCustomer");
        }

        // The other references
        if (!await references.CurrencyExistsAsync(dto.CurrencyId, ct))
            return Error.GetEntityNotFoundError(nameof(Currency), dto.CurrencyId.ToString());

        if (dto.PaymentConditionId.HasValue && !await references.PaymentConditionExistsAsync(dto.PaymentConditionId.Value, ct))
            return Error.GetEntityNotFoundError(nameof(PaymentCondition), dto.PaymentConditionId.Value.ToString());

        if (dto.OrderId.HasValue && !await references.OrderExistsAsync(dto.OrderId.Value, ct))
            return Error.GetEntityNotFoundError("Order", dto.OrderId.Value.ToString());

        if (dto.ParentId.HasValue && !await references.DocumentExistsAsync(dto.ParentId.Value, ct))
            return Error.GetEntityNotFoundError(nameof(Document), dto.ParentId.Value.ToString());

        // The series' document type acronym wins over the requested type. The same choice is used
        // for Type below, so analyzer and stored type agree.
        DocumentTypeAnalyzer analyzer = new(series.DocumentType?.Acronym ?? dto.Type);
        if (analyzer.IsCreditNote() && !dto.ParentId.HasValue)
            return Error.InvalidOperation("A credit note must name the document it credits.", "CreditNoteWithoutParent");

        // All payment method ids are checked before anything is built. The second loop below can
        // then add them without failing.
        foreach (CreateDocumentPaymentMethodDto paymentMethod in dto.PaymentMethods ?? [])
        {
            if (!await references.PaymentMethodExistsAsync(paymentMethod.PaymentMethodId, ct))
                return Error.GetEntityNotFoundError(nameof(PaymentMethod), paymentMethod.PaymentMethodId.ToString());
        }

        // One timestamp feeds the status, document, entry, movement and payment dates, so they all
        // agree.
        DateTime now = DateTime.Now;

        // The document is built before its lines because CreateDetailAsync reads its Id and
        // Discount. CustomerId is Guid.Empty when the customer was given inline.
        Document document = new()
        {
            Type = series.DocumentType?.Acronym ?? dto.Type,
            SeriesId = series.Id,
            Status = "N",
            StatusDate = now.ToISO8601DateTime(),
            Date = now.ToISO8601DateOnly(),
            SystemEntryDate = now.ToISO8601DateTime(),
            CustomerId = dto.CustomerId ?? Guid.Empty,
            Customer = customer,
            CurrencyId = dto.CurrencyId,
            ExchangeRate = dto.ExchangeRate,
            PaymentConditionId = dto.PaymentConditionId,
            ParentId = dto.ParentId,
            OrderId = dto.OrderId,
            ShipToAddress = dto.ShipToAddress,
            ShipFromAddress = dto.ShipFromAddress,
            MovementStartTime = dto.MovementStartTime ?? now,
            MovementEndTime = dto.MovementEndTime ?? now,
            Discount = dto.Discount,
            TotalDelivery = dto.TotalDelivery,
            IsDraft = dto.IsDraft,
            Notes = dto.Notes
        };

        // The lines and their totals
        uint order = 0;
        // The pre-increment numbers lines from 1. The first failing line aborts the whole
        // document.
        foreach (CreateDocumentDetailDto detailDto in dto.Details)
        {
            Result<DocumentDetail> detail = await CreateDetailAsync(document, detailDto, repository, ++order, ct);
            if (detail.IsFailure)
                return Result.Failure<Document>(detail.Error);

            document.Details.Add(detail.Value);
        }

        // Header totals are sums of the already rounded line values, so they add up exactly to the
        // lines.
        document.TotalNet = document.Details.Sum(x => x.TotalNet);
        document.TotalDiscount = document.Details.Sum(x => x.TotalDiscount);
        document.TotalTax = document.Details.Sum(x => x.TotalTax);
        document.TotalFinal = document.Details.Sum(x => x.TotalFinal);
        // Change never goes below zero. With 50 delivered and a final total of 42.30 it is 7.70.
        // With nothing delivered it is 0.
        document.TotalChange = Math.Max(0, document.TotalDelivery - document.TotalFinal);

        foreach (CreateDocumentPaymentMethodDto paymentMethod in dto.PaymentMethods ?? [])
        {
            document.PaymentMethods.Add(new DocumentPaymentMethod
            {
                DocumentId = document.Id,
                PaymentMethodId = paymentMethod.PaymentMethodId,
                Amount = paymentMethod.Amount
            });
        }

        // Types the analyzer reports as paid on issue are marked paid now, without any receipt.
        if (analyzer.IsPaidOnIssue())
        {
            document.Paid = true;
            document.PaymentDate = now;
        }

        // A draft takes no number and is not signed.
        if (document.IsDraft)
            return document;

        // The number and the signature, chained to the previous document of the series
        document.Number = $"{series.Acronym}/{series.NextNumber}";
        // Without a validation code the ATCUD is "0". With code S and next number 12 it is "S-12",
        // the same number as in "{acronym}/12".
        document.ATCUD = string.IsNullOrWhiteSpace(series.ATDocCodeValidationSeries)
            ? "0"
            : $"{series.ATDocCodeValidationSeries}-{series.NextNumber}";
        // Only non-draft documents consume a number, and only after all validation above has
        // passed.
        series.NextNumber++;

        // May be null for the first signed document of the series. The hasher receives it as is.
        string? previousHash = await repository.GetLastHashAsync(series.Id, ct);
        // The hash covers the date, entry time, number and final total, so it must run after the
        // totals and the number are set.
        document.Hash = hasher.ComputeHash(document.Date, document.SystemEntryDate, document.Number, document.TotalFinal, previousHash);
        // Read after ComputeHash so it reflects the key used for this signature.
        document.HashControl = hasher.HashControl;

        return document;
    }

    /// <summary>
    /// Validates one request line, resolves its article, VAT rate and optional exemption, and
    /// computes its rounded totals, applying the document-level discount after the line discount.
    /// </summary>
    private static async Task<Result<DocumentDetail>> CreateDetailAsync(Document document,
                                                                        CreateDocumentDetailDto dto,
                                                                        IDocumentRepository repository,
                                                                        uint order,
                                                                        CancellationToken ct)
    {
        // Zero or negative quantities are rejected.
        if (dto.Quantity <= 0)
            return Error.InvalidOperation("The quantity of a line must be greater than zero.", "InvalidQuantity");

        Article? article = await repository.GetArticleAsync(dto.ArticleId, ct);
        if (article is null)
            return Error.GetEntityNotFoundError(nameof(Article), dto.ArticleId.ToString());

        // The line's VAT rate wins over the article's. With neither, the not-found error carries
        // an empty id.
        Guid? vatRateId = dto.VatRateId ?? article.VatDirectSellingId;
        VatRate? vatRate = vatRateId.HasValue ? await repository.GetVatRateAsync(vatRateId.Value, ct) : null;
        if (vatRate is null)
            return Error.GetEntityNotFoundError(nameof(VatRate), vatRateId?.ToString() ?? string.Empty);

        VatExemptionReason? exemption = null;
        if (dto.VatExemptionId.HasValue)
        {
            exemption = await repository.GetVatExemptionReasonAsync(dto.VatExemptionId.Value, ct);
            if (exemption is null)
                return Error.GetEntityNotFoundError(nameof(VatExemptionReason), dto.VatExemptionId.Value.ToString());
        }

        // Without a price type the line uses Price1.
        Enums.PriceType priceType = dto.PriceType.HasValue ? (Enums.PriceType)dto.PriceType.Value : Enums.PriceType.Price1;
        decimal percentage = vatRate.Value;

        // The unit price without tax: the one given, or the article's price of the price type
        // (without its tax when the article's prices include it).
        decimal price = dto.UnitPrice ?? GetArticlePrice(article, priceType);
        // Only an article price is stripped of tax. An explicit unit price is taken as already
        // without tax. At 23%, an article price of 12.30 becomes 12.30 / 1.23 = 10.
        if (!dto.UnitPrice.HasValue && article.PriceWithVat)
            price /= 1 + percentage / 100;

        // Example: price 10, quantity 3, line discount 10% and document discount 5%. Gross is 30,
        // line discount 3, document discount 27 × 5% = 1.35, total discount 4.35, and net 25.65.
        // Tax at 23% is 5.8995, which rounds to 5.90, so the final total is 31.55.
        decimal gross = price * dto.Quantity;
        decimal lineDiscount = gross * dto.Discount / 100;
        decimal documentDiscount = (gross - lineDiscount) * document.Discount / 100;
        decimal totalDiscount = Round(lineDiscount + documentDiscount);
        decimal totalNet = Round(gross) - totalDiscount;
        decimal totalTax = Round(totalNet * percentage / 100);

        return new DocumentDetail
        {
            DocumentId = document.Id,
            ArticleId = article.Id,
            Order = order,
            Code = article.Code,
            Designation = article.Designation,
            Quantity = dto.Quantity,
            Unit = article.MeasurementUnit?.Acronym,
            Price = price,
            PriceType = priceType,
            Tax = new DocumentDetailTax
            {
                TaxId = vatRate.Id,
                Code = vatRate.TaxCode,
                Type = vatRate.TaxType,
                Designation = vatRate.Designation,
                Description = vatRate.Description,
                CountryRegion = vatRate.CountryRegion,
                Percentage = percentage
            },
            VatExemptionCode = exemption?.Acronym,
            VatExemptionReason = exemption?.Designation,
            Discount = dto.Discount,
            TotalDiscount = totalDiscount,
            TotalNet = totalNet,
            TotalTax = totalTax,
            TotalFinal = totalNet + totalTax,
            Notes = dto.Notes
        };
    }

    /// <summary>
    /// A missing price of the chosen type yields 0. Otherwise the promotion value is used when its
    /// flag is set.
    /// </summary>
    private static decimal GetArticlePrice(Article article, Enums.PriceType priceType)
    {
        var articlePrice = priceType switch
        {
            Enums.PriceType.Price2 => article.Price2,
            Enums.PriceType.Price3 => article.Price3,
            Enums.PriceType.Price4 => article.Price4,
            Enums.PriceType.Price5 => article.Price5,
            _ => article.Price1
        };

        if (articlePrice is null)
            return 0;

        return articlePrice.UsePromotion ? articlePrice.PromotionValue : articlePrice.Value;
    }

    /// <summary>
    /// Midpoint values go away from zero, so 2.345 becomes 2.35 and -2.345 becomes -2.35.
    /// </summary>
    private static decimal Round(decimal value) => Math.Round(value, 2, MidpointRounding.AwayFromZero);

    /// <summary>
    /// Records that a receipt pays an amount of this document; the document is paid once what its
    /// receipts paid reaches its final total.
    /// </summary>
    public async Task<Result<Payment>> AssociateReceiptAsync(Receipt receipt,
                                                             IPaymentRepository paymentRepository,
                                                             decimal amount,
                                                             CancellationToken ct = default)
    {
        // "A" is the cancelled status.
        if (Status == "A")
            return Error.InvalidOperation($"The document {Number} is cancelled.", "DocumentCancelled");

        if (IsDraft)
            return Error.InvalidOperation($"The document {Number} is a draft.", "DocumentIsDraft");

        if (Paid)
            return Error.InvalidOperation($"The document {Number} is already paid.", "DocumentAlreadyPaid");

        // The total comes from the repository, before the amount being added here.
        decimal alreadyPaid = await paymentRepository.GetTotalPaidAsync(Id, ct);

        // With a final total of 100, 60 already paid and 40 now, the sum reaches 100 and the
        // document becomes paid. An overpayment also counts as paid.
        if (alreadyPaid + amount >= TotalFinal)
        {
            Paid = true;
            PaymentDate = DateTime.Now;
        }

        // The payment is returned, not stored here. Paid and PaymentDate on this document are
        // already changed.
        return new Payment
        {
            DocumentId = Id,
            ReceiptId = receipt.Id,
            CreditAmount = amount
        };
    }
}
