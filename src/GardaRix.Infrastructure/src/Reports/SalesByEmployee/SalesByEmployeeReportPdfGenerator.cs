/*
 * Returns PDF bytes: a no-content document when there are no sales, otherwise the
 * sales-by-employee report model.
 */
using QuestPDF.Fluent;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Infrastructure.Features.Reports.Common;

namespace GardaRix.Infrastructure.Features.Reports.SalesByEmployee;

public class SalesByEmployeeReportPdfGenerator : ISalesByEmployeeReportPdfGenerator
{
    public byte[] GeneratePdf( SalesByEmployeeReportData data )
    {

        // Zero sales selects the no-content model; Sales itself must be non-null here.
        if ( data.Sales.Count <= 0 ) { return new NoContentPdfModel().GeneratePdf(); }


        return new SalesByEmployeeReportPdfModel( data ).GeneratePdf();
    }
}
