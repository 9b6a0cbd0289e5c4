namespace GardaRix.Application.Features.Reports.SalesByPaymentCondition;

/// <summary>
/// One line (article) of a sold document.
/// </summary>
public class SaleItem
{
    public string? Code { get; set; }
    public string? Designation { get; set; }
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
