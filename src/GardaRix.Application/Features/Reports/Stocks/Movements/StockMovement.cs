/*
 * Describes one stock movement as a flat row of date, document, article, serial number, customer,
 * quantity and price, with no computed values.
 */
namespace GardaRix.Application.Features.Reports.Stocks.Movements;

/// <summary>
/// One stock movement row.
/// </summary>
public class StockMovement
{
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? ArticleCode { get; set; }
    public string? Article { get; set; }
    public string? SerialNumber { get; set; }
    public string? Customer { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
}
