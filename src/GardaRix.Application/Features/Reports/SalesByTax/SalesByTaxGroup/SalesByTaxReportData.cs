using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;

/// <summary>
/// Sold document lines of a period grouped by tax rate; the net and final totals add up its lines.
/// </summary>
public class SalesByTaxReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
    public decimal NetTotal => Sales.Sum(s => s.NetTotal);
    public decimal FinalTotal => Sales.Sum(s => s.FinalTotal);
}
