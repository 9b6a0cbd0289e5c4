namespace GardaRix.Application.Features.Reports.SalesByPlace;

/// <summary>
/// One line (article) of an order's document.
/// </summary>
public class OrderItem
{
    public string? Code { get; set; }
    public string? Designation { get; set; }
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
