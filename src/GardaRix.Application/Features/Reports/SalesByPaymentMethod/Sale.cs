namespace GardaRix.Application.Features.Reports.SalesByPaymentMethod;

/// <summary>
/// One payment of a sales document; its net total and quantity add up the document's lines.
/// </summary>
public class Sale
{
    public string? PaymentMethod { get; set; }
    public string? PaymentMethodCode { get; set; }
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Customer { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public decimal DiscountTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem> Items { get; set; } = [];
    public decimal NetTotal => Items?.Sum(i => i.NetTotal) ?? 0;
    public decimal ItemsTotalQuantity => Items?.Sum(i => i.Quantity) ?? 0;
}
