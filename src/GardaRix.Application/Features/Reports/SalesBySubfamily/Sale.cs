/*
 * Describes one sold line as a flat row carrying its document, article, family and subfamily names
 * and codes.
 */
namespace GardaRix.Application.Features.Reports.SalesBySubfamily;

/// <summary>
/// One sold document line with its article's family and subfamily.
/// </summary>
public class Sale
{
    public DateTime MovementStartTime { get; set; }
    public string? DocumentNumber { get; set; }
    public string? ArticleCode { get; set; }
    public string? Article { get; set; }
    public string? Family { get; set; }
    public string? FamilyCode { get; set; }
    public string? Subfamily { get; set; }
    public string? SubfamilyCode { get; set; }
    /// <summary>
    /// Quantity and totals are this line's own values; there are no nested items to sum.
    /// </summary>
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
