/*
 * Turns sales-by-payment-condition data into PDF bytes for the summary report. An empty sales list
 * yields the shared no-content PDF instead of the report model.
 */
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentCondition;

public class SalesByPaymentConditionReportPdfGenerator : ISalesByPaymentConditionReportPdfGenerator
{
    public Byte[] GeneratePdf(SalesByPaymentConditionReportData data)
    {
        // Zero sales short-circuits to the placeholder document, so the report model only runs
        // with at least one sale.
        if (data.Sales.Count <= 0)
        {
            return new NoContentPdfModel().GeneratePdf();
        }

        return new SalesByPaymentConditionReportPdfModel(data).GeneratePdf();
    }
}
