/*
 * Turns sales-by-tax-by-article-class report data into PDF bytes. It uses the shared no-content
 * document when there are no sales rows and the class-specific model otherwise.
 */
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTax.SalesByTaxByArticleClass;

public class SalesByTaxByArticleClassReportPdfGenerator
    : ISalesByTaxByArticleClassReportPdfGenerator
{
    /// <summary>
    /// data and data.Sales must both be non-null, because Count is read before any model is built.
    /// </summary>
    public byte[] GeneratePdf(
        SalesByTaxByArticleClassReportData data
    )
    {
        // If has no content, returns the "No Content" report.
        if (data.Sales.Count <= 0)
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        // Generate Report PDF.
        return new SalesByTaxByArticleClassReportPdfModel(data).GeneratePdf();
    }
}
