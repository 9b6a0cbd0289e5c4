/*
 * Serves the sales-by-employee PDF through an anonymous GET. The date range from the query string
 * is bound into a command, which is sent to its handler, and the returned bytes go back to the
 * caller as a file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByEmployee.GetSalesByEmployeeReportPdf
{
    public class GetReportByEmployeePdfEndpoint : Endpoint<GetSalesByEmployeeReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
    {
        public override void Configure()
        {
            // No authentication is required, so anyone who can reach the route can download the
            // report.
            AllowAnonymous();
            Get("reports/sales-by-employee/pdf");
            Description(desc =>
            {
                desc.
                    WithTags("Reports")
                    .WithSummary("Get sales by employee report")
                    .WithDescription("Download a PDF report with sales information grouped by employee, filtered by a date range.");
            });
        }

        public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
            GetSalesByEmployeeReportPdfQuery query,
            CancellationToken cancellationToken = default)
        {
            // FastEndpoints sends the command to the handler registered for it and waits for the
            // generated file and its name.
            var result = await query.ExecuteAsync(cancellationToken);

            // Passing a file name makes the response a download attachment.
            return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
        }
    }
}
