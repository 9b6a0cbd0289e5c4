namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;

/// <summary>
/// Renders a SalesByTaxReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ISalesByTaxGroupDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByTaxReportData data);
}
