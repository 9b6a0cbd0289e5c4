/*
 * Serves an anonymous GET route that binds a date range into a query object, executes that object
 * as a FastEndpoints command, and returns the produced bytes as a file download. The command's
 * handler supplies both the file name and the content.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByTerminal.GetSalesByTerminalDetailedReportPdf
{
    public class GetDetailedReportByTerminalPdfEndpoint : Endpoint<GetSalesByTerminalDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            Get("reports/sales-by-terminal/detailed/pdf");
            Description(desc => desc
                .WithTags("Reports")
                .WithSummary("Get Detailed sales by Terminal Report")
                .WithDescription("Downloading a detailed PDF report of sales by terminal, filtered by date range. The PDF file is generated and returned for download."));
        }

        public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByTerminalDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
        {
            var result = await query.ExecuteAsync(cancellationToken);
            // The generic octet-stream type and a download name make the PDF arrive as an
            // attachment. The false and nulls turn off range requests and leave out the
            // Last-Modified and ETag headers.
            return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName, false, null, null);
        }
    }
}
