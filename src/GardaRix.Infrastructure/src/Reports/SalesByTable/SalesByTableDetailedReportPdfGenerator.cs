/*
 * Turns sales-by-table report data into PDF bytes, and returns a generic no-content placeholder
 * document instead when the data holds no orders.
 */
using GardaRix.Application.Features.Reports.SalesByTable;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTable;
public class SalesByTableDetailedReportPdfGenerator : ISalesByTableDetailedReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByTableReportData data)
    {

        // With no orders the detailed model is never built.
        if (!data.Orders.Any())
        {
            IDocument noContentDocument = new NoContentPdfModel();
            return  noContentDocument.GeneratePdf();
        }

        var document=new SalesByTableDetailedReportPdfModel(data);
        return document.GeneratePdf();
    }
}
