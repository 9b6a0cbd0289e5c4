namespace GardaRix.Application.Features.Reports.SalesByPaymentCondition;

/// <summary>
/// Renders a SalesByPaymentConditionReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByPaymentConditionDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByPaymentConditionReportData data);
}
