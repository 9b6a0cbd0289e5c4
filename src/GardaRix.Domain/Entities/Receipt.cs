/*
 * Creates a receipt after checking its inputs. The amount must be positive, the payment method
 * must exist and the currency must resolve to a code, and each failing case returns its error
 * before anything is numbered. Only then is the next document type and reference number taken from
 * the repository. The receipt is then built with status N and one timestamp for all its dates, and
 * it starts with no payments.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Shared.Extensions;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A receipt: an amount received with one payment method, settling one or more documents
/// (its <see cref="Payments"/>).
/// </summary>
public class Receipt : Entity
{
    /// <summary>The terminal it was created on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>The terminal it was last updated on.</summary>
    public Guid UpdatedWhere { get; set; }

    /// <summary>
    /// The acronym of the receipt's document type (RC, RG).
    /// </summary>
    public string DocumentType { get; set; } = "RC";
    public string RefNo { get; set; } = string.Empty;
    public string? Atcud { get; set; }

    /// <summary>
    /// N (normal) or A (cancelled).
    /// </summary>
    public string Status { get; set; } = "N";
    public string? StatusDate { get; set; }
    public string? StatusReason { get; set; }
    public string? StatusSourceId { get; set; }
    public string SourcePayment { get; set; } = "P";

    /// <summary>
    /// Date of the payment (yyyy-MM-dd) and date and time it was entered (yyyy-MM-ddTHH:mm:ss).
    /// </summary>
    public string Date { get; set; } = string.Empty;
    public string SystemEntryDate { get; set; } = string.Empty;

    public Guid PaymentMethodId { get; set; }
    public PaymentMethod PaymentMethod { get; set; } = null!;

    public Guid CurrencyId { get; set; }
    public string CurrencyCode { get; set; } = string.Empty;
    public decimal CurrencyAmount { get; set; }
    public decimal ExchangeRate { get; set; }

    public decimal Amount { get; set; }
    public string? AmountInWords { get; set; }
    public decimal TaxPayable { get; set; }
    public decimal WithholdingTaxAmount { get; set; }

    public string? Notes { get; set; }
    public bool IsDeleted { get; set; }

    public List<Payment> Payments { get; set; } = [];

    /// <summary>
    /// Failures return early as errors converted to Result&lt;Receipt&gt;, so a reference number is
    /// requested only after every check has passed.
    /// </summary>
    public static async Task<Result<Receipt>> CreateAsync(CreateReceiptDto dto,
                                                          IReceiptRepository repository,
                                                          ReceiptReferences references,
                                                          CancellationToken ct = default)
    {
        // Zero and negative amounts both fail here; for example, Amount 0 gives the
        // InvalidReceiptAmount error.
        if (dto.Amount <= 0)
            return Error.InvalidOperation("The amount of a receipt must be greater than zero.", "InvalidReceiptAmount");

        if (!await references.PaymentMethodExistsAsync(dto.PaymentMethodId, ct))
            return Error.GetEntityNotFoundError(nameof(PaymentMethod), dto.PaymentMethodId.ToString());

        // The currency is looked up here rather than only checked, because its code is copied onto
        // the receipt.
        string? currencyCode = await repository.GetCurrencyCodeAsync(dto.CurrencyId, ct);
        if (currencyCode is null)
            return Error.GetEntityNotFoundError(nameof(Currency), dto.CurrencyId.ToString());

        // One captured local time feeds the year passed for numbering as well as StatusDate, Date
        // and SystemEntryDate, so these can't disagree even when the call runs across midnight.
        DateTime now = DateTime.Now;
        (string documentType, string refNo) = await repository.GetNextRefNoAsync(now.Year, ct);

        // The document type comes from the repository, replacing the RC default; Atcud, Notes,
        // AmountInWords and WithholdingTaxAmount keep their defaults.
        return new Receipt
        {
            DocumentType = documentType,
            RefNo = refNo,
            Status = "N",
            StatusDate = now.ToISO8601DateTime(),
            Date = now.ToISO8601DateOnly(),
            SystemEntryDate = now.ToISO8601DateTime(),
            PaymentMethodId = dto.PaymentMethodId,
            CurrencyId = dto.CurrencyId,
            CurrencyCode = currencyCode,
            CurrencyAmount = dto.CurrencyAmount,
            ExchangeRate = dto.ExchangeRate,
            Amount = dto.Amount,
            TaxPayable = dto.TaxPayable
        };
    }
}
