/*
 * Serves the stock movement report as a file download. The date range bound from the request is
 * sent through the FastEndpoints command bus to the handler for this query type, and the handler's
 * PDF bytes and file name become the response.
 */
using System.Net.Mime;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockMovementsReportPdf;

public class GetStockMovementsReportPdfEndpoint : Endpoint<
    GetStockMovementsReportPdfQuery,
    Results< // responseType
        FileContentHttpResult,
        ProblemDetails
    >
>{
    public override void Configure()
    {
        AllowAnonymous();

        Get("reports/stock-movement/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Stock Movement PDF Report")
            .WithDescription(
                "Download a PDF report with stock movement information filtered by date range."
            )
        );
    }

    public override async Task<
        Results< // responseType
            FileContentHttpResult,
            ProblemDetails
        >
    > ExecuteAsync(GetStockMovementsReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);
        // Giving a download name makes the response an attachment, so browsers save the generic
        // binary content instead of trying to display it.
        return TypedResults.File(
            response.FileContent,
            MediaTypeNames.Application.Octet, // "application/octet-stream" cleaner
            response.FileName
        );
    }
}
