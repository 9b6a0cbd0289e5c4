namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A Line of an invoice, work document or stock movement.
/// </summary>
public class SaftDocumentLine
{
    public SaftOrderReference? OrderReference { get; set; }
    public SaftDocumentLineReference? Reference { get; set; }
    public string ProductCode { get; set; }
    public string ProductDescription { get; set; }
    public decimal Quantity { get; set; }
    public string UnitOfMeasure { get; set; }

    /// <summary>
    /// The unit price net of the line's discount.
    /// </summary>
    public decimal UnitPrice { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// The line amount (quantity times unit price), written as DebitAmount or CreditAmount.
    /// </summary>
    public decimal Amount { get; set; }

    public SaftTax Tax { get; set; }
    public string? TaxExemptionReason { get; set; }
    public string? TaxExemptionCode { get; set; }
    public decimal SettlementAmount { get; set; }
}
