/*
 * Turns sales-by-document-type report data into PDF bytes, giving a placeholder no-content PDF
 * when there are no sales and the detailed report layout otherwise.
 */
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDocumentType
{
    public class SalesByDocumentTypeDetailedReportPdfGenerator
        : ISalesByDocumentTypeDetailedReportPdfGenerator
    {
        public byte[] GeneratePdf(SalesByDocumentTypeReportData data)
        {
            // Count cannot be negative, so this branch is the empty-list case.
            if (data.Sales.Count <= 0)
            {
                return new NoContentPdfModel().GeneratePdf();
            }
            return new SalesByDocumentTypeDetailedReportPdfModel(data).GeneratePdf();
        }
    }
}
