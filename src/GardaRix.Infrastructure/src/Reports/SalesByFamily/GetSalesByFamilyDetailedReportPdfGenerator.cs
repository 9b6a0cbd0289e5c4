/*
 * Returns the bytes of a PDF: a no-content document when the report data holds no sales, otherwise
 * the detailed sales-by-family report built from that data.
 */
using GardaRix.Application.Features.Reports.SalesByFamily;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByFamily;

public class GetSalesByFamilyDetailedReportPdfGenerator : ISalesByFamilyDetailedReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByFamilyReportData data)
    {
        if (data.Sales.Count <= 0)
            return new NoContentPdfModel().GeneratePdf();

        return new SalesByFamilyDetailedReportPdfModel(data).GeneratePdf();
    }
}
