/*
 * Picks the PDF to render for a detailed sales-by-employee report: a no-content document when the
 * data has no sales rows, otherwise the detailed report model.
 */
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByEmployee
{
    public class SalesByEmployeeDetailedReportPdfGenerator
        : ISalesByEmployeeDetailedReportPdfGenerator
    {
        public byte[] GeneratePdf(SalesByEmployeeReportData data)
        {
            // Returning early keeps the report model from ever being built for an empty sales
            // list.
            if (data.Sales.Count <= 0)
                return new NoContentPdfModel().GeneratePdf();


            var document = new SalesByEmployeeDetailedReportPdfModel(data);
            return document.GeneratePdf();
        }
    }
}
