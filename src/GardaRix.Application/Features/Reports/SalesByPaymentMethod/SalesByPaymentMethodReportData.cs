using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByPaymentMethod;

/// <summary>
/// Payments of a period grouped by payment method, one sale per payment; the report totals add up
/// its sales.
/// </summary>
public class SalesByPaymentMethodReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
    public decimal NetTotal => Sales.Sum(s => s.NetTotal);
    public decimal DiscountTotal => Sales.Sum(s => s.DiscountTotal);
    public decimal TaxTotal => Sales.Sum(s => s.TaxTotal);
    public decimal FinalTotal => Sales.Sum(s => s.FinalTotal);
}
