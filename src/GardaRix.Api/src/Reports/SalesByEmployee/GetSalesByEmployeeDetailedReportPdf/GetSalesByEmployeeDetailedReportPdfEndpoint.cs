/*
 * Serves an anonymous GET route. FastEndpoints binds the start and end dates into the query, and
 * the query's ExecuteAsync dispatches it to its registered command handler. The returned bytes and
 * file name come back to the caller as a file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByEmployee.GetSalesByEmployeeDetailedReportPdf;

public class GetSalesByEmployeeDetailedReportPdfEndpoint : Endpoint<GetSalesByEmployeeDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-employee/detailed/pdf");
        Description(x => x.WithTags("Reports")
                          .WithSummary("Get Detailed Sales by Employee Report")
                          .WithDescription("Get Detailed Sales by Employee PDF Report")
        );
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByEmployeeDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // FileContent is taken as non-null through the ! operator. The bytes go out as generic
        // binary, and FileName becomes the suggested download name.
        return TypedResults.File(result.FileContent!, "application/octet-stream", result.FileName);
    }
}
