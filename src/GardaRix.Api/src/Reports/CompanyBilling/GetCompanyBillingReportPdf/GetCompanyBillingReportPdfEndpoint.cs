/*
 * Serves a company billing PDF over HTTP GET. FastEndpoints binds the query string into the query
 * record, the record is executed as a command to produce file bytes and a name, and those bytes
 * are returned as a download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.CompanyBilling.GetCompanyBillingReportPdf;

public class GetCompanyBillingReportPdfEndpoint
    : Endpoint<GetCompanyBillingReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/company-billing/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Company Billing PDF Report")
            .WithDescription("Download a PDF report with company billing information, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetCompanyBillingReportPdfQuery query,
        CancellationToken cancellationToken)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        // Passing the file name makes the response an attachment download sent with a generic
        // binary content type.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
