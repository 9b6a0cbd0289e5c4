using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByPlace;

/// <summary>
/// Table orders (their documents) of a period grouped by place.
/// </summary>
public class SalesByPlaceReportData : ReportData
{
    public List<Order> Orders { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
