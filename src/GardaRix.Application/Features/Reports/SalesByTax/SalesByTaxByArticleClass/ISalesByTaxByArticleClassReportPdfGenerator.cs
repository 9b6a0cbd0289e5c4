namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass;

/// <summary>
/// Renders a SalesByTaxByArticleClassReportData as a PDF report; a report with no rows gives the
/// 'No Content' page.
/// </summary>
public interface ISalesByTaxByArticleClassReportPdfGenerator
{
    byte[] GeneratePdf(SalesByTaxByArticleClassReportData data);
}
