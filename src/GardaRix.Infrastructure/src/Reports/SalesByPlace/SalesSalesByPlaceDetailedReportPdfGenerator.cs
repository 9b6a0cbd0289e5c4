using System.Linq;
using GardaRix.Infrastructure.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByPlace;
using QuestPDF.Fluent;


namespace GardaRix.Infrastructure.Features.Reports.SalesByPlace
{
    /// <summary>
    /// Chooses between an empty-report page and the full sales-by-place report.
    /// </summary>
    public class SalesSalesByPlaceDetailedReportPdfGenerator : ISalesByPlaceDetailedReportPdfGenerator
    {
        /// <summary>
        /// Generates the detailed sales by place report as a PDF document.
        /// </summary>
        /// <param name="data"></param>
        public byte[] GeneratePdf(SalesByPlaceReportData data)
        {
            //  Check if the sales by place report data has any rows to process
            if (!data.Orders.Any())
            {
                // With no orders a placeholder page is returned instead of building an empty
                // table; this expects Orders to be non-null, since Any() on null throws.
                return new NoContentPdfModel().GeneratePdf();
            }

            return new SalesByPlaceDetailedReportPdfModel(data).GeneratePdf();
        }
    }
}
