/*
 * Produces PDF bytes for the by-article gain report, falling back to the shared no-content
 * document when Articles is empty so that no report model is built for empty data.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.ByArticleGain;

public class StockByArticleGainReportPdfGenerator : IStockByArticleGainReportPdfGenerator
{
    public byte[] GeneratePdf(StockReportData data)
    {
        if (!data.Articles.Any())
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        return new StockByArticleGainReportPdfModel(data).GeneratePdf();
    }
}
