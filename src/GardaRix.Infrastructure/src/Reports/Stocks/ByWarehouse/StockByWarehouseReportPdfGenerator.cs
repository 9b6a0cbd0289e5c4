/*
 * Returns the warehouse stock report as PDF bytes. When the article list is empty it renders the
 * NoContentPdfModel document instead, so an empty table is never drawn.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.ByWarehouse;

public class StockByWarehouseReportPdfGenerator : IStockByWarehouseReportPdfGenerator
{
    public byte[] GeneratePdf(StockReportData data)
    {
        if (!data.Articles.Any())
            return new NoContentPdfModel().GeneratePdf();

        return new StockByWarehouseReportPdfModel(data).GeneratePdf();
    }
}
