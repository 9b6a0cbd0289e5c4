namespace GardaRix.Application.Features.Reports.SalesByPlace;

/// <summary>
/// Renders a SalesByPlaceReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ISalesByPlaceDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByPlaceReportData data);
}
