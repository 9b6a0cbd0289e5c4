/*
 * Turns sales-by-date report data into PDF bytes, returning the no-content PDF when Sales is empty
 * and otherwise rendering SalesByDateReportPdfModel.
 */
using GardaRix.Application.Features.Reports.SalesByDate;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDate
{
    public class SalesByDateReportPdfGenerator : ISaleByDocumentDateReportPdfGenerator
    {
        public byte[] GeneratePdf(SalesByDateReportData data)
        {
            var hasSales = data.Sales.Count > 0;
            if (!hasSales)
                return new NoContentPdfModel().GeneratePdf();

            return new SalesByDateReportPdfModel(data).GeneratePdf();
        }
    }
}
