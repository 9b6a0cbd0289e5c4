namespace GardaRix.Application.Features.Reports.SalesByPlace;

/// <summary>
/// The document of one table order; TotalQuantity adds the quantities of its lines.
/// </summary>
public class Order
{
    public string? Place { get; set; }
    public string? Table { get; set; }
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public List<OrderItem> Items { get; set; } = [];
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public decimal TotalQuantity => Items?.Sum(i => i.Quantity) ?? 0;
}
