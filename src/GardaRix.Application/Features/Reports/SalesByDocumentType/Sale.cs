/*
 * Describes one sales document with its customer, stored money totals and optional lines.
 */
namespace GardaRix.Application.Features.Reports.SalesByDocumentType;

/// <summary>
/// One sales document; TotalQuantity adds the quantities of its lines.
/// </summary>
public class Sale
{
    public string? DocumentType { get; set; }
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Customer { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public decimal DiscountTotal { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem>? Items { get; set; }
    /// <summary>
    /// Null Items give 0; lines of 2 and 1.5 give 3.5. The money totals above are stored values,
    /// not sums over Items.
    /// </summary>
    public decimal TotalQuantity => Items?.Sum(i => i.Quantity) ?? 0;
}
