/*
 * Returns a customer's current account statement as a downloadable file. The bound query is
 * dispatched to its handler, which gathers the data and produces the PDF bytes, and the result is
 * returned as a file.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportPdf
{
    public class GetCurrentAccountReportPdfEndpoint : Endpoint<GetCurrentAccountReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();

            Get("customers/{id:guid}/currentaccount/pdf");
            Description(desc => desc
                    .WithTags("Customers")
                    .WithSummary("Get Customer Current Account PDF")
                    .WithDescription("Download a PDF report with the current account statement for a customer, filtered by customer ID and date range. The PDF file includes customer details, account balance, and a list of account movements, and is generated and returned for download."));
        }

        public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetCurrentAccountReportPdfQuery query, CancellationToken cancellationToken = default)
        {
            ReportPdfResponse response = await query.ExecuteAsync(cancellationToken);

            // Passing a download name makes the response an attachment, so browsers save the bytes
            // under the handler's file name instead of displaying them inline.
            return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
        }
    }
}
