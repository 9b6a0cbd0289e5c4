/*
 * Serves an anonymous GET route for the detailed sales-by-place PDF: the date range is bound into
 * a query, the query's handler builds the document, and its bytes go back as a download under the
 * handler's file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByPlace.GetSalesByPlaceDetailedReportPdf;

public class GetSalesByPlaceDetailedReportPdfEndpoint(
) : Endpoint<GetSalesByPlaceDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-place/detailed/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Detailed sales by Place Report")
            .WithDescription("Get Detailed sales by Place PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByPlaceDetailedReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        // Runs GetSalesByPlaceDetailedReportPdfQueryHandler through the command bus, and the
        // result carries the file name and the PDF bytes.
        var result = await query.ExecuteAsync(cancellationToken);

        return TypedResults.File(
            result.FileContent,
            "application/octet-stream",   // Force browser to download as file
            result.FileName);
    }
}
