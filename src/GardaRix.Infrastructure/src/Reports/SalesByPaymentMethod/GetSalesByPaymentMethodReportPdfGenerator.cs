/*
 * Builds the sales-by-payment-method report as PDF bytes using QuestPDF. When there are no sales,
 * it renders a placeholder document instead of the report model.
 */
using System;
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentMethod;

public class GetSalesByPaymentMethodReportPdfGenerator
    : ISalesByPaymentMethodReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByPaymentMethodReportData data)
    {
        // An empty sales list returns the no-content PDF, so the report model never lays out an
        // empty table.
        if (data.Sales.Count <= 0)
        {
            var noContentDocument = new NoContentPdfModel();
            return noContentDocument.GeneratePdf();
        }

        var document = new SalesByPaymentMethodReportPdfModel(data);
        return document.GeneratePdf();
    }
}
