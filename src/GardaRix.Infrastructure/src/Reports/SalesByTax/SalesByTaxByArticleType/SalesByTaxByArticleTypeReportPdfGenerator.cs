/*
 * Chooses which PDF to render for a sales-by-tax-by-article-type report. When data.Sales has at
 * least one entry it renders SalesByTaxByArticleTypeReportPdfModel; otherwise it renders
 * NoContentPdfModel. Either way it returns the bytes from GeneratePdf.
 */
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleType;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTax.SalesByTaxByArticleType
{
    public class SalesByTaxByArticleTypeReportPdfGenerator : ISalesByTaxByArticleTypeReportPdfGenerator
    {
        public byte[] GeneratePdf(SalesByTaxByArticleTypeReportData data)
        {
            if (data.Sales.Count > 0)
            {
                var model = new SalesByTaxByArticleTypeReportPdfModel(data);
                return model.GeneratePdf();
            }

            var emptyModel = new NoContentPdfModel();
            return emptyModel.GeneratePdf();
        }
    }
}
