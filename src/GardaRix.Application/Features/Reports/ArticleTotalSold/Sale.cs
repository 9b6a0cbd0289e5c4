/*
 * One sold document line for the article total report. It carries the family and subfamily names
 * and codes the report groups on, plus the line's quantity, price and amounts.
 */
namespace GardaRix.Application.Features.Reports.ArticleTotalSold;

/// <summary>
/// One sold document line.
/// </summary>
public class Sale
{
    public string? Article { get; set; }
    public string? Family { get; set; }
    public string? FamilyCode { get; set; }
    public string? Subfamily { get; set; }
    public string? SubfamilyCode { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
