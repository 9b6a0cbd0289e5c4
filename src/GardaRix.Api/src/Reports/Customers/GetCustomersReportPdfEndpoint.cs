/*
 * Serves an anonymous GET route that runs the parameterless customers report command and returns
 * its PDF bytes as a file download. The handler chooses the file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.Customers;

public class GetCustomersReportPdfEndpoint() : EndpointWithoutRequest<Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("/reports/ofcustomer/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Customers Information Report")
            .WithDescription("Allows to download a PDF report with Customers information.")
        );
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        ReportPdfResponse response = await new GetCustomersReportPdfQuery().ExecuteAsync(cancellationToken);
        // The octet-stream content type with a file name makes the client download the file rather
        // than display it.
        return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
    }
}
