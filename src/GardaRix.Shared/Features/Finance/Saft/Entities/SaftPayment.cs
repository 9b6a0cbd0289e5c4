/*
 * One receipt for the SAF-T Payments section. SaftPayments.TotalCredit reads Status.Status to
 * leave out cancelled ("A") payments, so Status must be set before the totals are read.
 */
namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A Payment (receipt) of the Payments section.
/// </summary>
public class SaftPayment
{
    public Guid Id { get; set; }
    public string PaymentRefNo { get; set; }
    public string? Atcud { get; set; }
    /// <summary>
    /// Unlike the text date fields below, TransactionDate is held as a DateTime.
    /// </summary>
    public DateTime TransactionDate { get; set; }
    public string? PaymentType { get; set; }
    public SaftDocumentStatus Status { get; set; }
    public string PaymentMechanism { get; set; }
    public decimal PaymentAmount { get; set; }
    public string PaymentDate { get; set; }
    public string SourceId { get; set; }
    public string SystemEntryDate { get; set; }
    public string CustomerId { get; set; }
    public List<SaftPaymentLine> Lines { get; set; } = [];
    public decimal TaxPayable { get; set; }
    public decimal NetTotal { get; set; }
    public decimal GrossTotal { get; set; }
}
