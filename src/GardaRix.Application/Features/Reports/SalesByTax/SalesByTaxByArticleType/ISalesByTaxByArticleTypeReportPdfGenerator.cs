namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleType;

/// <summary>
/// Renders a SalesByTaxByArticleTypeReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByTaxByArticleTypeReportPdfGenerator
{
    byte[] GeneratePdf(SalesByTaxByArticleTypeReportData data);
}
