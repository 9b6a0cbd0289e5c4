namespace GardaRix.Application.Features.Reports.Stocks.Movements;

/// <summary>
/// Renders a StockMovementsReportData as a PDF report; a report with no rows gives the 'No Content'
/// page.
/// </summary>
public interface IStockMovementsReportPdfGenerator
{
    byte[] GeneratePdf(StockMovementsReportData data);
}
