namespace GardaRix.Application.Features.Reports.SalesByDate;

/// <summary>
/// Renders a SalesByDateReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ISalesByDateDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByDateReportData data);
}
