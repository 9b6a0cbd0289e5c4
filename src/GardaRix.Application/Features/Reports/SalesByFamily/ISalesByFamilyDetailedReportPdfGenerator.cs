namespace GardaRix.Application.Features.Reports.SalesByFamily;

/// <summary>
/// Renders a SalesByFamilyReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ISalesByFamilyDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByFamilyReportData data);
}
