/*
 * Chooses which PDF to render for a sales-by-tax report. When data.Sales has at least one entry it
 * renders SalesByTaxGroupDetailedReportPdfModel; otherwise it renders NoContentPdfModel. Either
 * way it returns the bytes from GeneratePdf.
 */
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTax.Grouped
{
    public class SalesByTaxGroupDetailedReportPdfGenerator : ISalesByTaxGroupDetailedReportPdfGenerator
    {
        public byte[] GeneratePdf(SalesByTaxReportData data)
        {
            if (data.Sales.Count > 0)
            {
                var model = new SalesByTaxGroupDetailedReportPdfModel(data);
                return model.GeneratePdf();
            }

            var emptyModel = new NoContentPdfModel();
            return emptyModel.GeneratePdf();
        }
    }
}
