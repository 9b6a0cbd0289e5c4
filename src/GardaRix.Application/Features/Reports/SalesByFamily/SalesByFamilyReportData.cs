using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByFamily;

/// <summary>
/// Sold document lines of a period grouped by article family.
/// </summary>
public class SalesByFamilyReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
