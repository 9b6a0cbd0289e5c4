namespace GardaRix.Application.Features.Reports.SalesByCustomer;

/// <summary>
/// Renders a SalesByCustomerReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByCustomerDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByCustomerReportData data);
}
