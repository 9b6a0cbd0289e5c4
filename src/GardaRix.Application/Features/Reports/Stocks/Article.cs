namespace GardaRix.Application.Features.Reports.Stocks;

/// <summary>
/// One warehouse article; Date, DocumentNumber, Customer (the supplier) and PurchasePrice come from
/// the stock movement that brought its serial number in.
/// </summary>
public class Article
{
    public string? Code { get; set; }
    public string? Designation { get; set; }
    public string? Family { get; set; }
    public string? Subfamily { get; set; }
    public string? Warehouse { get; set; }
    public string? Location { get; set; }
    public string? SerialNumber { get; set; }
    public decimal Quantity { get; set; }
    public decimal MinimumStock { get; set; }
    public decimal Price { get; set; }
    public DateTime? Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Customer { get; set; }
    public decimal PurchasePrice { get; set; }
}
