using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByCountry;

/// <summary>
/// Sales documents of a period grouped by the customer's country.
/// </summary>
public class SalesByCountryReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal DiscountTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
