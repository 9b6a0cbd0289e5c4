/*
 * Exposes an anonymous GET route that binds the request into a sales-by-terminal report query,
 * runs it through its handler, and returns the produced PDF bytes as a file download.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByTerminal.GetSalesByTerminalReportPdf;

public class GetReportByTerminalPdfEndpoint :
    Endpoint<GetSalesByTerminalReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        Get("reports/sales-by-terminal/pdf");
        AllowAnonymous();
        Description(desc => desc
            .WithSummary("Get sales by terminal report")
            .WithDescription("Download a PDF report with sales information grouped by terminal, filtered by a date range.")
            .WithTags("Reports"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByTerminalReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        // Passing the file name makes the response an attachment download, sent with the generic
        // octet-stream type rather than a PDF media type.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
