/*
 * Builds the detailed sales-by-payment-method PDF as bytes. It falls back to a placeholder
 * document when the report data holds no sales.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentMethod;

public class SalesByPaymentMethodDetailedReportPdfGenerator
    : ISalesByPaymentMethodDetailedReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByPaymentMethodReportData data)
    {
        // When the sales sequence has no elements, the method returns the no-content PDF and the
        // detailed model is never created.
        if (data.Sales.Count() <= 0)
        {
            var noContentDocument = new NoContentPdfModel();
            return noContentDocument.GeneratePdf();
        }

        var document = new SalesByPaymentMethodDetailedReportPdfModel(data);
        return document.GeneratePdf();
    }
}
