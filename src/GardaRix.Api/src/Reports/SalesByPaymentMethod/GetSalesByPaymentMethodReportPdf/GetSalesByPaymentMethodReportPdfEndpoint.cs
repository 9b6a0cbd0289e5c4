/*
 * Serves an anonymous GET route that binds a date range from the query string into a command, runs
 * it through the FastEndpoints command bus, and returns the resulting bytes and file name as a
 * file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByPaymentMethod.GetSalesByPaymentMethodReportPdf;

public class GetSalesByPaymentMethodReportPdfEndpoint(
) : Endpoint<GetSalesByPaymentMethodReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-paymentmethod/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get sales by payment method report")
            .WithDescription("Allows downloading a PDF report with sales information grouped by payment method, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByPaymentMethodReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        // The handler registered for this query type builds the file, and any exception it throws
        // propagates out of the endpoint.
        var result = await query.ExecuteAsync(cancellationToken);

        return TypedResults.File(
            result.FileContent,
            "application/octet-stream",   // Force browser to download as file
            result.FileName);
    }
}
