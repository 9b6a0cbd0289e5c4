/*
 * Picks which PDF to render from the articles report data. It returns a NoContentPdfModel document
 * when data.Articles has no items, otherwise the ArticlesReportPdfModel output, as QuestPDF bytes.
 */
using GardaRix.Application.Features.Reports.Articles;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.Articles;

/// <summary>
/// Gerador de PDF para o relatório de Articles.
/// </summary>
public class ArticlesReportPdfGenerator : IArticlesReportPdfGenerator
{
    public byte[] GeneratePdf(ArticlesReportData data)
    {
        if (!data.Articles.Any())
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        return new ArticlesReportPdfModel(data).GeneratePdf();
    }
}
