/*
 * Exposes a GET route that binds a date range from the query string, sends it to the handler
 * registered for the report query, and returns the resulting bytes and file name as a file
 * download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByCountry.GetSalesByCountryDetailedReport;

public class GetSalesByCountryDetailedReportPdfEndpoint : Endpoint<GetSalesByCountryDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-country/detailed/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Detailed Sales by Country Report")
            .WithDescription("Get Detailed Sales by Country PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByCountryDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        // Supplying the file name makes the response carry a Content-Disposition attachment
        // header.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
