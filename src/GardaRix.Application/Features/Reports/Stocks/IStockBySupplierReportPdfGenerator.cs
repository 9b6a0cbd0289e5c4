namespace GardaRix.Application.Features.Reports.Stocks;

/// <summary>
/// Renders a StockReportData as a PDF report; a report with no rows gives the 'No Content' page.
/// </summary>
public interface IStockBySupplierReportPdfGenerator
{
    byte[] GeneratePdf(StockReportData data);
}
