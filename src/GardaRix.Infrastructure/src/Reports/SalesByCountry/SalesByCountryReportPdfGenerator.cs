/*
 * Renders sales-by-country report data to PDF bytes, choosing a generic no-content document when
 * the data holds no sales.
 */
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCountry;

public class SalesByCountryReportPdfGenerator : ISalesByCountryReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByCountryReportData data)
    {
        // Sales must be non-null here, since its Count is read directly.
        if (data.Sales.Count == 0)
            return new NoContentPdfModel().GeneratePdf();

        return new SalesByCountryReportPdfModel(data).GeneratePdf();
    }
}
