/*
 * Turns sales-by-customer report data into PDF bytes: a no-content document when the data holds no
 * sales, otherwise the full report model.
 */
using QuestPDF.Fluent;
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Infrastructure.Features.Reports.Common;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCustomer;

public class SalesByCustomerReportPdfGenerator : ISalesByCustomerReportPdfGenerator
{
    public byte[] GeneratePdf(
        SalesByCustomerReportData data)
    {
        // Count is never negative, so this branch is taken only for an empty list; a null data or
        // Sales throws here instead.
        if (data.Sales.Count <= 0)
        {
            var noContent = new NoContentPdfModel();
            return noContent.GeneratePdf();
        }

        var model = new SalesByCustomerReportPdfModel(data);
        var pdfBytes = model.GeneratePdf();

        return pdfBytes;
    }
}
