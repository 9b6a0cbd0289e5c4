/*
 * Describes one sold line as a flat row carrying its document, article and family, so each row's
 * quantity and totals belong to that line alone.
 */
namespace GardaRix.Application.Features.Reports.SalesByFamily;

/// <summary>
/// One sold document line with its article's family.
/// </summary>
public class Sale
{
    public DateTime MovementStartTime { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Code { get; set; }
    public string? Article { get; set; }
    public string? Family { get; set; }
    public string? FamilyCode { get; set; }
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
