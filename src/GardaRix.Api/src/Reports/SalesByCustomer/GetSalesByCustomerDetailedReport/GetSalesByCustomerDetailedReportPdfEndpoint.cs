/*
 * Serves the detailed sales-by-customer report as a file download on an anonymous GET route.
 * FastEndpoints binds the incoming request into the query record. The query is then executed as a
 * command through its registered handler, and the returned bytes and file name become the
 * response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByCustomer.GetSalesByCustomerDetailedReport;

public class GetSalesByCustomerDetailedReportPdfEndpoint
    : Endpoint<GetSalesByCustomerDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // No authentication or authorization is required, so any caller can request the report.
        AllowAnonymous();

        Get("reports/sales-by-customer/detailed/pdf");

        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get detailed Sales by Customer Report")
            .WithDescription("Get detailed Sales by Customer PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByCustomerDetailedReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // The octet-stream type plus a download name makes clients save the bytes under
        // result.FileName instead of rendering them inline.
        return TypedResults.File(
            result.FileContent,
            contentType: "application/octet-stream",
            fileDownloadName: result.FileName);
    }
}
