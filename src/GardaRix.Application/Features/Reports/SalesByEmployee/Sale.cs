namespace GardaRix.Application.Features.Reports.SalesByEmployee;

/// <summary>
/// One sales document with the employee who issued it; TotalQuantity adds the quantities of its
/// lines.
/// </summary>
public class Sale
{
    public Guid EmployeeId { get; set; }
    public string? Employee { get; set; }
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? CustomerName { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public decimal Discount { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem>? Items { get; set; }
    public decimal TotalQuantity => Items?.Sum(i => i.Quantity) ?? 0;
}
