namespace GardaRix.Application.Features.Reports.SalesBySubfamily;

/// <summary>
/// Renders a SalesBySubfamilyReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesBySubfamilyDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesBySubfamilyReportData data);
}
