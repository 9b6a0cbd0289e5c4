using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.Customers;

/// <summary>
/// The registered customers, listed by customer type.
/// </summary>
public class CustomersReportData : ReportData
{
    public List<Customer> Customers { get; set; } = [];
}
