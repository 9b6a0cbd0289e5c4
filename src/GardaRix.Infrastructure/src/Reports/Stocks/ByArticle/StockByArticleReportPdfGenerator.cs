/*
 * Turns stock report data into PDF bytes for the by-article report, returning the shared
 * no-content document when Articles is empty instead of a report without family sections.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.ByArticle;

public class StockByArticleReportPdfGenerator : IStockByArticleReportPdfGenerator
{
    public byte[] GeneratePdf(StockReportData data)
    {
        if (!data.Articles.Any())
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        return new StockByArticleReportPdfModel(data).GeneratePdf();
    }
}
