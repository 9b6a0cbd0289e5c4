/*
 * Returns the stock movements report as PDF bytes. When there are no movements it substitutes the
 * NoContentPdfModel document, so an empty data set still yields a file.
 */
using GardaRix.Application.Features.Reports.Stocks.Movements;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.Movements;

public class StockMovementsReportPdfGenerator : IStockMovementsReportPdfGenerator
{
    public byte[] GeneratePdf(StockMovementsReportData data)
    {
        if (!data.Movements.Any())
            return new NoContentPdfModel().GeneratePdf();

        return new StockMovementsReportPdfModel(data).GeneratePdf();
    }
}
