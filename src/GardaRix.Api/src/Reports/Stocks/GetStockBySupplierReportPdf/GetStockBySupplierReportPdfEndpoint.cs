/*
 * Serves GET reports/stock-by-supplier/pdf without authentication. FastEndpoints binds the query
 * string into the supplier query command, runs it, and sends the resulting bytes back as a named
 * file download.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockBySupplierReportPdf;

public class GetStockBySupplierReportPdfEndpoint : Endpoint<GetStockBySupplierReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/stock-by-supplier/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Stock by Supplier PDF Report")
            .WithDescription("Download a PDF report with stock information filtered by supplier, document number, and date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetStockBySupplierReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        // Executing the command sends it to whichever handler FastEndpoints has registered for
        // this query type. The result gives both the file name and the PDF bytes.
        var result = await query.ExecuteAsync(cancellationToken);
        // The generic octet-stream type together with a download file name makes browsers save the
        // file instead of showing it. The false argument turns off range requests.
        return TypedResults.File(
            result.FileContent,
            "application/octet-stream",
            result.FileName,
            false,
            null,
            null);
    }
}
