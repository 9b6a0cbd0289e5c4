namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A Line of a payment: one invoice it settles.
/// </summary>
public class SaftPaymentLine
{
    public string CustomerId { get; set; }
    public string InvoiceNumber { get; set; }
    public string InvoiceDate { get; set; }
    public decimal GrossTotal { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxPayable { get; set; }
    public decimal SettlementAmount { get; set; }
}
