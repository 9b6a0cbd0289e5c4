using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByCommission;

/// <summary>
/// Sold document lines of a period grouped by day and by the user who sold them, with the user's
/// commission.
/// </summary>
public class SalesByCommissionReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal DiscountTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
