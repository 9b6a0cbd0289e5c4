/*
 * Describes one document brought in from another system, as a record that adds document fields
 * such as totals, status, indicators, customer and the AT values to those of ImportEntityDto.
 * ImportDocumentsCommand carries a list of these records. The record holds values only and checks
 * none of them.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocuments;

public sealed record ImportDocumentDto : ImportEntityDto
{
    /// <summary>
    /// Number, Hash and Type are non-nullable but start as null; null! only silences the compiler,
    /// so they stay null until the incoming data sets them.
    /// </summary>
    public string Number { get; set; } = null!;
    /// <summary>
    /// Falls back to "N" when the incoming data leaves Status out.
    /// </summary>
    public string Status { get; set; } = "N";
    public string? StatusReason { get; set; }
    public string? StatusDate { get; set; }
    public string? StatusUser { get; set; }
    public int SelfBillingIndicator { get; set; }
    public int CashVatSchemeIndicator { get; set; }
    public int ThirdPartiesBillingIndicator { get; set; }
    public string? EACCode { get; set; }
    public string Hash { get; set; } = null!;
    public string Type { get; set; } = null!;
    public Guid CustomerId { get; set; }
    /// <summary>
    /// Starts as an empty DocumentCustomer rather than null when the incoming data has no customer.
    /// </summary>
    public DocumentCustomer Customer { get; set; } = new();
    public Guid CurrencyId { get; set; }
    public Guid SerieId { get; set; }
    public Guid? ParentId { get; set; }
    public Guid? PaymentConditionId { get; set; }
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
    public decimal Discount { get; set; }
    public decimal ExchangeRate { get; set; }
    public decimal WithholdingTaxAmount { get; set; }
    public bool Paid { get; set; }
    public DateTime? PaymentDate { get; set; }
    public string? ATDocCodeID { get; set; }
    public string? ATValidAuditResult { get; set; }
    public bool? ATResendDocument { get; set; }
    public string? ATCUD { get; set; }
    public string? ATQRCode { get; set; }
}
