namespace GardaRix.Application.Features.Reports.SalesByDate;

/// <summary>
/// Renders a SalesByDateReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ISaleByDocumentDateReportPdfGenerator
{
    byte[] GeneratePdf(SalesByDateReportData data);
}
