using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.CompanyBilling;

/// <summary>
/// The invoices issued in a period, with their totals.
/// </summary>
public class CompanyBillingReportData : ReportData
{
    public List<Invoice> Invoices { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
