/*
 * Serves the detailed sales-by-family report as a file download. The bound query runs as a
 * FastEndpoints command, and its handler's PDF bytes and file name become the response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByFamily.GetSalesByFamilyDetailedReportPdf;

public class GetSalesByFamilyDetailedReportPdfEndpoint : Endpoint<GetSalesByFamilyDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // No authentication is required, so any caller can fetch the report.
        AllowAnonymous();
        Get("reports/sales-by-family/detailed/pdf");
        Description(d => d.WithTags("Reports").WithSummary("Get Detailed sales by Article Family Report").WithDescription("Get Detailed sales by Article Family PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByFamilyDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var pdfBytes = await query.ExecuteAsync(cancellationToken);
        // A generic binary content type with a file name makes clients download the file rather
        // than display it.
        return TypedResults.File(pdfBytes.FileContent, "application/octet-stream", pdfBytes.FileName);
    }
}
