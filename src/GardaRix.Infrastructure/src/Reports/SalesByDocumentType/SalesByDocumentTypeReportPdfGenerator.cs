/*
 * Builds the PDF bytes for the sales-by-document-type report, using a separate no-content document
 * when there are no sales rows.
 */
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDocumentType;
public class SalesByDocumentTypeReportPdfGenerator : ISalesByDocumentTypeReportPdfGenerator
{
    public byte[] GeneratePdf(SalesByDocumentTypeReportData data)
    {
        // Count is never negative, so this only catches an empty list; a null data or Sales throws
        // instead.
        if (data.Sales.Count <= 0)
        {
            return new NoContentPdfModel().GeneratePdf();
        }
        return new SalesByDocumentTypeReportPdfModel(data).GeneratePdf();
    }
}
