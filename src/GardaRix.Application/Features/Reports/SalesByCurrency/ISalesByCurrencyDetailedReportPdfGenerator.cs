namespace GardaRix.Application.Features.Reports.SalesByCurrency;

/// <summary>
/// Renders a SalesByCurrencyReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByCurrencyDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByCurrencyReportData data);
}
