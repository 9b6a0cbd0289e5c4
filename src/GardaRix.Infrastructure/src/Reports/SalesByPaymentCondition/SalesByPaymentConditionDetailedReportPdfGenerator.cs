/*
 * Turns sales-by-payment-condition data into PDF bytes for the detailed report. When there are no
 * sales, it returns the shared no-content PDF instead of building an empty report.
 */
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentCondition;

public class SalesByPaymentConditionDetailedReportPdfGenerator : ISalesByPaymentConditionDetailedReportPdfGenerator
{
    public Byte[] GeneratePdf(SalesByPaymentConditionReportData data)
    {
        // A count of zero sends the request to the placeholder document, so the detailed model
        // never renders an empty set of groups.
        if (data.Sales.Count <= 0)
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        return new SalesByPaymentConditionDetailedReportPdfModel(data).GeneratePdf();
    }
}
