/*
 * Exposes the stock-by-article PDF report as an anonymous GET route whose query-string values bind
 * to the query record. The record is dispatched as a FastEndpoints command to its handler, and the
 * returned bytes go back as a named file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using ProblemDetails = FastEndpoints.ProblemDetails;
namespace GardaRix.Api.Features.Reports.Stocks.GetStockByArticleReportPdf;

public class GetStockByArticlePdfEndpoint : Endpoint<GetStockByArticlePdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/stock-by-article/pdf");
        Description(desc => desc
             .WithTags("Reports")
             .WithSummary("Get Stock by Article PDF Report")
          .WithDescription("Download a PDF report with stock information filtered by article and date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetStockByArticlePdfQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}

public record GetStockByArticlePdfQuery : ICommand<ReportPdfResponse>
{
    /// <summary>
    /// Left unset, StartDate, EndDate or ArticleId keeps its default value, which the handler reads
    /// as no filter on that field.
    /// </summary>
    [FromQuery] public DateTime StartDate { get; set; }
    [FromQuery] public DateTime EndDate { get; set; }
    [FromQuery] public Guid ArticleId { get; set; }
}
