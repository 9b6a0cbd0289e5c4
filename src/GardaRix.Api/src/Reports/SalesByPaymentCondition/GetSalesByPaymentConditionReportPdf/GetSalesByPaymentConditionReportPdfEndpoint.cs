/*
 * Handles a GET request whose query string carries a date range, runs the bound query to build the
 * report, and returns the produced bytes as a file download under the name the report supplies.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByPaymentCondition.GetSalesByPaymentConditionReportPdf;

public class GetSalesByPaymentConditionReportPdfEndpoint
    : Endpoint<GetSalesByPaymentConditionReportPdfQuery,
              Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // Callers need no authentication to download this report.
        AllowAnonymous();
        Get("reports/sales-by-paymentcondition/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get sales by payment condition report")
            .WithDescription("Download a PDF report with sales information grouped by payment condition, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByPaymentConditionReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints sends the query as a command to the handler registered for it, which
        // yields the file content and name.
        var result = await query.ExecuteAsync(cancellationToken);

        // The generic binary content type plus a file name makes clients save the response as a
        // download.
        return TypedResults.File(
            result.FileContent,
            "application/octet-stream",
            result.FileName
        );
    }
}
