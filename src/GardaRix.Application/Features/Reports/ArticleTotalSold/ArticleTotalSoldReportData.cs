using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.ArticleTotalSold;

/// <summary>
/// Sold document lines of a period, totalled per article and subfamily.
/// </summary>
public class ArticleTotalSoldReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
