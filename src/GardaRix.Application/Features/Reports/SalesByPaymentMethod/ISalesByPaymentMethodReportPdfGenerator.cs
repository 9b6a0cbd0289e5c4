namespace GardaRix.Application.Features.Reports.SalesByPaymentMethod;

/// <summary>
/// Renders a SalesByPaymentMethodReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByPaymentMethodReportPdfGenerator
{
    byte[] GeneratePdf(SalesByPaymentMethodReportData data);
}
