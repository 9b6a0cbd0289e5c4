namespace GardaRix.Application.Features.Reports.Articles;

/// <summary>
/// Renders a ArticlesReportData as a PDF report; a report with no rows gives the 'No Content' page.
/// </summary>
public interface IArticlesReportPdfGenerator
{
    byte[] GeneratePdf(ArticlesReportData data);
}
