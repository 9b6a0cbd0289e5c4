namespace GardaRix.Application.Features.Reports.SalesByTerminal;

/// <summary>
/// Renders a SalesByTerminalReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByTerminalDetailedReportPdfGenerator
{
    byte[] GeneratePdf(SalesByTerminalReportData data);
}
