namespace GardaRix.Application.Features.Reports.SalesByCommission;

/// <summary>
/// Renders a SalesByCommissionReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByCommissionReportPdfGenerator
{
    byte[] GeneratePdf(SalesByCommissionReportData data);
}
