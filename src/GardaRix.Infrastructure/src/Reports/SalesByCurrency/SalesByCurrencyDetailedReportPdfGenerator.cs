/*
 * Turns sales-by-currency report data into PDF bytes, or into a placeholder no-content PDF when
 * there are no sales.
 */
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCurrency;

public class SalesByCurrencyDetailedReportPdfGenerator : ISalesByCurrencyDetailedReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByCurrencyReportData data)
    {
        // With zero sales this returns early, so the detailed model here only gets data with at
        // least one sale.
        if (data.Sales.Count == 0)
            return new NoContentPdfModel().GeneratePdf();

        return new SalesByCurrencyDetailedReportPdfModel(data).GeneratePdf();
    }
}
