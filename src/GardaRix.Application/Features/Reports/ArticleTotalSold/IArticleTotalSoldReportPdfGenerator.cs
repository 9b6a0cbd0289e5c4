namespace GardaRix.Application.Features.Reports.ArticleTotalSold;

/// <summary>
/// Renders a ArticleTotalSoldReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface IArticleTotalSoldReportPdfGenerator
{
    byte[] GeneratePdf(ArticleTotalSoldReportData data);
}
