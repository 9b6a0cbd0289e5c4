namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// An Invoice of the SalesInvoices section.
/// </summary>
public class SaftInvoice : SaftDocument
{
    public Guid DocId { get; set; }
    public Guid? DocParentId { get; set; }

    /// <summary>
    /// The document type acronym (FT, FR, FS, NC, ...).
    /// </summary>
    public string DocType { get; set; }

    public SaftSpecialRegimes SpecialRegimes { get; set; }
    public string? EACCode { get; set; }
    public decimal SettlementAmount { get; set; }
    public decimal TotalDelivery { get; set; }
    public decimal TotalChange { get; set; }
    public List<SaftPaymentMechanism>? PaymentMechanisms { get; set; }
}
