/*
 * Turns article-sales report data into PDF bytes through QuestPDF, returning a placeholder
 * document instead of the report when the sales list is empty.
 */
using GardaRix.Application.Features.Reports.ArticleTotalSold;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.ArticleTotalSold
{
    public class ArticleTotalSaledReportPdfGenerator : IArticleTotalSoldReportPdfGenerator
    {
        public byte[] GeneratePdf(ArticleTotalSoldReportData data)
        {
            if (data.Sales.Count <= 0) { return new NoContentPdfModel().GeneratePdf(); }

            return new ArticleTotalSoldReportPdfModel(data).GeneratePdf();
        }
    }
}
