/*
 * One sales document for the sales-by-customer report, identified by customer name and fiscal
 * number. Items holds its article lines and is nullable.
 */
namespace GardaRix.Application.Features.Reports.SalesByCustomer;

/// <summary>
/// One sales document.
/// </summary>
public class Sale
{
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Customer { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public decimal Discount { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem>? Items { get; set; }
}
