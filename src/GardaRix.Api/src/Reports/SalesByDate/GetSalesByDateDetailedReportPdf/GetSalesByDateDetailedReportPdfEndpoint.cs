/*
 * Serves the detailed sales-by-date PDF report as an HTTP download. The query string binds to the
 * query record, which runs through its command handler, and the bytes and file name it returns
 * become the file response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByDate.GetSalesByDateDetailedReportPdf
{
    /// <summary>
    /// Gets the detailed Sales by Date PDF Report
    /// </summary>
    public class GetSalesByDateDetailedReportPdfEndpoint : Endpoint<GetSalesByDateDetailedReportPdfQuery, Results<Microsoft.AspNetCore.Http.HttpResults.FileContentHttpResult, ProblemDetails>>
    {
        public override void Configure()
        {
            // Callers need no authentication to reach this route.
            AllowAnonymous();
            Get("reports/sales-by-document-date/detailed/pdf");
            Description(desc => desc
                .WithTags("Reports")
                .WithSummary("Get detailed Sales by Document Date Report")
                .WithDescription("Get detailed Sales by Document Date PDF Report"));
        }

        public override async Task<Results<Microsoft.AspNetCore.Http.HttpResults.FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByDateDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
        {
            // FastEndpoints sends the query to its registered handler, which builds the PDF
            // content and file name.
            var result = await query.ExecuteAsync(cancellationToken);

            // The file name from the handler sets the download name.
            return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
        }
    }
}
