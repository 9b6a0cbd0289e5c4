/*
 * Turns sales-by-customer report data into PDF bytes. It returns the generic no-content PDF when
 * the data has no sales and the detailed report PDF otherwise.
 */
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCustomer;

public class SalesByCustomerDetailedReportPdfGenerator
    : ISalesByCustomerDetailedReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByCustomerReportData data)
    {
        if (data.Sales.Count <= 0)
            return new NoContentPdfModel().GeneratePdf();

        return new SalesByCustomerDetailedReportPdfModel(data).GeneratePdf();
    }
}
