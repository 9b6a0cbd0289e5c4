namespace GardaRix.Application.Features.Reports.CompanyBilling;

/// <summary>
/// Renders a CompanyBillingReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ICompanyBillingPdfGenerator
{
    byte[] GeneratePdf(CompanyBillingReportData data);
}
