/*
 * Serves the detailed sales-by-currency PDF over GET. FastEndpoints binds the date range into the
 * query record, dispatches it to its command handler, and turns the returned bytes and file name
 * into a file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByCurrency.GetSalesByCurrencyDetailedReportPdf;

public class GetSalesByCurrencyDetailedReportPdfEndpoint
    : Endpoint<GetSalesByCurrencyDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // Requests are accepted without authentication.
        AllowAnonymous();
        Get("reports/sales-by-currency/detailed/pdf");
        Description(
            desc =>
                desc.WithTags("Reports")
                    .WithSummary("Get detailed Sales by Currency Report")
                    .WithDescription("Get detailed Sales by Currency PDF Report")
        );
    }

    public override async Task<
        Results<FileContentHttpResult, ProblemDetails>
    > ExecuteAsync(
        GetSalesByCurrencyDetailedReportPdfQuery query,
        CancellationToken cancellationToken = default
    )
    {
        var response = await query.ExecuteAsync(cancellationToken);

        // The generic binary content type makes clients download the report under the handler's
        // file name instead of displaying it.
        return TypedResults.File(
            response.FileContent,
            "application/octet-stream",
            response.FileName
        );
    }
}
