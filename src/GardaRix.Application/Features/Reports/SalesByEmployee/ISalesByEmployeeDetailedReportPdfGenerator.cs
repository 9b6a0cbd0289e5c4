namespace GardaRix.Application.Features.Reports.SalesByEmployee;

/// <summary>
/// Renders a SalesByEmployeeReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByEmployeeDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByEmployeeReportData data);
}
