/*
 * Exposes an anonymous GET route that binds a date range from the query string, sends it as a
 * command whose handler builds the report, and returns the resulting bytes as a file download.
 */
using System.Threading;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByCustomer.GetSalesByCustomerReportPdf;

/// <summary>
/// Both dates are required query parameters, and the record doubles as the command sent to its
/// handler.
/// </summary>
public record GetSalesByCustomerReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public required DateTime StartDate { get; set; }

    [FromQuery]
    public required DateTime EndDate { get; set; }
}

public class GetSalesByCustomerReportPdfEndpoint : Endpoint<GetSalesByCustomerReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-customer/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get sales by customer report")
            .WithDescription("Download a PDF report with sales information grouped by customer, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByCustomerReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        // Dispatches the command through FastEndpoints' command bus with the request's
        // cancellation token.
        var response = await query.ExecuteAsync(cancellationToken);
        // Passing a file name sets a Content-Disposition attachment header, so browsers download
        // the bytes.
        return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
    }
}
