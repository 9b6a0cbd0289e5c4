using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass;

/// <summary>
/// Sold document lines of a period grouped by tax rate and article class.
/// </summary>
public class SalesByTaxByArticleClassReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
