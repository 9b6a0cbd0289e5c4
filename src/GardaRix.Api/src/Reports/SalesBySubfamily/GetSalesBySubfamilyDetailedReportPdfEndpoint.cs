/*
 * Exposes a GET route that returns the detailed sales-by-subfamily report as a downloadable file.
 * FastEndpoints binds the date range from the query string into the query record and dispatches it
 * as a command, and the endpoint sends back the bytes that come out.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesBySubfamily;

public class GetSalesBySubfamilyDetailedReportPdfEndpoint :
    Endpoint<GetSalesBySubfamilyDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-subfamily/detailed/pdf");
        Description(desc => desc.WithTags("Reports").WithSummary("Get Detailed sales by Article Subfamily Report").WithDescription("Get Detailed sales by Article Subfamily PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesBySubfamilyDetailedReportPdfQuery
            query,
        CancellationToken cancellationToken = default)
    {
        ReportPdfResponse result = await query
            .ExecuteAsync(cancellationToken);
        // Served as generic binary content, with the file name taken from the response, so the
        // client receives it as a named download.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
