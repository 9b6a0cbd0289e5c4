namespace GardaRix.Application.Features.Reports.SalesByTable;

/// <summary>
/// Renders a SalesByTableReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ISalesByTableDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByTableReportData data);
}
