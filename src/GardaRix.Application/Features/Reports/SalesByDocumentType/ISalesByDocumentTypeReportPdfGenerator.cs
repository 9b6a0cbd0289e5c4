namespace GardaRix.Application.Features.Reports.SalesByDocumentType;

/// <summary>
/// Renders a SalesByDocumentTypeReportData as a PDF report; a report with no rows gives the 'No
/// Content' page.
/// </summary>
public interface ISalesByDocumentTypeReportPdfGenerator
{
    byte[] GeneratePdf(SalesByDocumentTypeReportData data);
}
