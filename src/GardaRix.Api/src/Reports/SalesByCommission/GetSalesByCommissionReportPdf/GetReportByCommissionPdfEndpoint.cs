/*
 * Serves an anonymous GET route that binds the query-string dates to the sales-by-commission
 * command. It executes that command and returns the generated PDF as a file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByCommission.GetSalesByCommissionReportPdf;

public class GetReportByCommissionPdfEndpoint : Endpoint<GetSalesByCommissionReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("/reports/sales-by-commission/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get sales by commission report")
            .WithDescription("Download a PDF report with sales grouped by commission, filtered by a date range.")
        );
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByCommissionReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        // The bound request object itself is executed, so StartDate and EndDate reach the handler
        // exactly as parsed.
        ReportPdfResponse response = await query.ExecuteAsync(cancellationToken);
        return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
    }
}
