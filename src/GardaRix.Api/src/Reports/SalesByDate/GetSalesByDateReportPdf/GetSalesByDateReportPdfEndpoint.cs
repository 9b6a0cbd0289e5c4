/*
 * Serves the sales-by-date PDF report: the query's StartDate and EndDate are bound from the query
 * string, the query is executed as a command, and the resulting bytes are returned as a named file
 * download.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.SalesByDate.GetSalesByDateReportPdf;

/// <summary>
/// Endpoint to get sales report grouped by document date in PDF format
/// </summary>
public class GetSalesByDateReportPdfEndpoint : Endpoint<GetSalesByDateReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // Any caller can request the report without authenticating.
        AllowAnonymous();
        Get("reports/sales-by-date/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Sales by Document Date Report")
            .WithDescription("Download a PDF report with sales information grouped by document date, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByDateReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints runs the handler registered for this command, which supplies the file
        // bytes and file name.
        var result = await query.ExecuteAsync(cancellationToken);

        // Retorna o arquivo PDF como FileContentHttpResult
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
