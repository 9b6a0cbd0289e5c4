/*
 * Serves a PDF stock-gain report over an anonymous GET route: the bound query runs through its own
 * ExecuteAsync, and the bytes and file name it returns are sent back as a download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;
namespace GardaRix.Api.Features.Reports.Stocks.GetStockByArticleGainReportPdf;

public class GetStockByArticleGainPdfEndpoint : Endpoint<GetStockByArticleGainPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/stock-by-article-gain/pdf");
        Description(desc => desc
             .WithTags("Reports")
             .WithSummary("Get Stock by Article Gain PDF Report")
          .WithDescription("Download a PDF report with stock gain information filtered by article, customer, and date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetStockByArticleGainPdfQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        // Passing a file name sets a Content-Disposition attachment header, so the client saves
        // the bytes under that name.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
