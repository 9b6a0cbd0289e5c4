/*
 * Serves the stock report as a downloadable PDF. The query bound from the request is sent through
 * the FastEndpoints command bus to its registered handler, whose file bytes and name are returned
 * with a generic binary content type.
 */
using System.Net.Mime;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockReportPdf;

public class GetStockByWarehouseReportPdfEndpoint : Endpoint<
    GetStockByWarehouseReportPdfQuery,
    Results< // responseType
        FileContentHttpResult,
        ProblemDetails
    >
>{
    public override void Configure()
    {
        AllowAnonymous();

        Get("reports/stock/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Stock's PDF Report")
            .WithDescription(
                "Download a PDF report with stock information, filtered by date range, article, warehouse, and serial number."
            )
        );
    }

    public override async Task<
        Results< // responseType
            FileContentHttpResult,
            ProblemDetails
        >
    > ExecuteAsync(GetStockByWarehouseReportPdfQuery query, CancellationToken cancellationToken)
    {

        var response = await query.ExecuteAsync(cancellationToken);
        // Supplying the file name marks the response as an attachment, so clients save the PDF
        // rather than render it inline.
        return TypedResults.File(
            response.FileContent,
            MediaTypeNames.Application.Octet, // "application/octet-stream" cleaner
            response.FileName
        );
    }
}
