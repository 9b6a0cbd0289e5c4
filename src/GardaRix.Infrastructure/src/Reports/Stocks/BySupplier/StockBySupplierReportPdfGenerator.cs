/*
 * Returns the supplier-grouped stock report as PDF bytes. When there are no articles it renders
 * the NoContentPdfModel document instead, so an empty data set still yields a PDF.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.BySupplier;

public class StockBySupplierReportPdfGenerator : IStockBySupplierReportPdfGenerator
{
    public byte[] GeneratePdf(StockReportData data)
    {
        if (!data.Articles.Any())
            return new NoContentPdfModel().GeneratePdf();

        return new StockBySupplierReportPdfModel(data).GeneratePdf();
    }
}
