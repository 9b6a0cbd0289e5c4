/*
 * Turns sales-by-subfamily report data into PDF bytes: when the sales sequence is empty it returns
 * a no-content PDF, otherwise it renders the detailed report model built from the data.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesBySubfamily;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesBySubfamily;

public class GetSalesBySubfamilyDetailedReportPdfGenerator : ISalesBySubfamilyDetailedReportPdfGenerator
{
    public byte[] GeneratePdf(SalesBySubfamilyReportData data)
    {
        if (data.Sales.Count() <= 0)
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        return new SalesBySubfamilyDetailedReportPdfModel(data).GeneratePdf();
    }
}
