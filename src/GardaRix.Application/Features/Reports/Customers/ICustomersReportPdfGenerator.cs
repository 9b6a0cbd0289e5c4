namespace GardaRix.Application.Features.Reports.Customers;

/// <summary>
/// Renders a CustomersReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ICustomersReportPdfGenerator
{
    byte[] GeneratePdf(CustomersReportData data);
}
