namespace GardaRix.Application.Features.Reports.SalesByTerminal;

/// <summary>
/// One sales document with the terminal that issued it; ItemsTotalQuantity adds the quantities of
/// its lines.
/// </summary>
public class Sale
{
    public Guid TerminalId { get; set; }
    public string? Terminal { get; set; }
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Customer { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public decimal DiscountTotal { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem>? Items { get; set; }
    public decimal ItemsTotalQuantity => Items?.Sum(i => i.Quantity) ?? 0;
}
