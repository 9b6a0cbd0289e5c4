namespace GardaRix.Application.Features.Reports.Customers.CurrentAccount;

/// <summary>
/// Renders a CurrentAccountReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface ICurrentAccountReportPdfGenerator
{
    byte[] GeneratePdf(CurrentAccountReportData data);
}
