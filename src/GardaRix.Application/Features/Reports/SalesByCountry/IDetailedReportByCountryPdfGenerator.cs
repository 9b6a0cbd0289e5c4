namespace GardaRix.Application.Features.Reports.SalesByCountry;

/// <summary>
/// Renders a SalesByCountryReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface IDetailedReportByCountryPdfGenerator
{
    byte[] GeneratePdf(SalesByCountryReportData data);
}
