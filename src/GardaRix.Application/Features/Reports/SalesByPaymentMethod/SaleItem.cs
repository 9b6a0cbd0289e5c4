namespace GardaRix.Application.Features.Reports.SalesByPaymentMethod;

/// <summary>
/// One line (article) of a sold document.
/// </summary>
public class SaleItem
{
    public string? Code { get; set; }
    public string? Article { get; set; }
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal => NetTotal + TaxTotal;
}
