/*
 * Turns sales-by-country report data into PDF bytes: a no-content page when Sales is empty,
 * otherwise the detailed per-country report.
 */
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCountry;

public class SalesByCountryDetailedReportPdfGenerator : IDetailedReportByCountryPdfGenerator
{
    public byte[] GeneratePdf(SalesByCountryReportData data)
    {
        if (data.Sales.Count == 0)
            return new NoContentPdfModel().GeneratePdf();

        return new SalesByCountryDetailedReportPdfModel(data).GeneratePdf();
    }
}
