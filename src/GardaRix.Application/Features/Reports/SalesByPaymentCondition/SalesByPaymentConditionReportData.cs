using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByPaymentCondition;

/// <summary>
/// Sales documents of a period grouped by payment condition; the report totals add up its documents
/// (net from their lines).
/// </summary>
public class SalesByPaymentConditionReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
    public decimal NetTotal => Sales.Sum(s => s.Items?.Sum(i => i.NetTotal) ?? 0);
    public decimal TaxTotal => Sales.Sum(s => s.TaxTotal);
    public decimal FinalTotal => Sales.Sum(s => s.FinalTotal);
}
