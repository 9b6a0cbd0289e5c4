/*
 * Describes one sold line as a flat row with its document, article and tax percentage;
 * SalesByTaxReportData sums NetTotal and FinalTotal over these rows.
 */
namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;

/// <summary>
/// One sold document line with its tax rate.
/// </summary>
public class Sale
{
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? ArticleCode { get; set; }
    public string? Article { get; set; }
    public decimal TaxPercentage { get; set; }
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
