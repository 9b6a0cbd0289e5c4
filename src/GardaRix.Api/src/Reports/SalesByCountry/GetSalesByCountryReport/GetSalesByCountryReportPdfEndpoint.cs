/*
 * Serves the sales-by-country report as a file download. An anonymous GET binds the date range
 * into the query record, runs it as a command and returns the resulting bytes under the returned
 * file name.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Http;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.SalesByCountry.GetSalesByCountryReport;

public class GetSalesByCountryReportPdfEndpoint : Endpoint<
    GetSalesByCountryReportPdfQuery,
    Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // No authentication is required, so any caller can fetch the report.
        AllowAnonymous();
        Get("reports/sales-by-country/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get sales by country report")
            .WithDescription("Download a PDF report with sales information grouped by country, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByCountryReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        // Executing the command hands it to its registered handler. That handler's bytes and file
        // name become the download below.
        var response = await query.ExecuteAsync(cancellationToken);

        return TypedResults.File(
            response.FileContent,
            "application/octet-stream",
            response.FileName);
    }
}
