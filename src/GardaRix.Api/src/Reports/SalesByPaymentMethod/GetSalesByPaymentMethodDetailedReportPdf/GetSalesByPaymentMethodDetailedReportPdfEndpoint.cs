/*
 * Serves a GET route that binds a start and end date into a query, runs it as a FastEndpoints
 * command to get the PDF, and returns the bytes as a file download.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByPaymentMethod.GetSalesByPaymentMethodDetailedReportPdf;

public class GetSalesByPaymentMethodDetailedReportPdfEndpoint : Endpoint<GetSalesByPaymentMethodDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // Callers reach this route without any authentication check.
        AllowAnonymous();
        Get("reports/sales-by-payment-method/detailed/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Detailed sales by Payment Method Report")
            .WithDescription("Get Detailed sales by Payment Method PDF Report")
        );
    }
    /// <summary>
    /// This method only returns the file result; the ProblemDetails case in the return type is
    /// never produced here.
    /// </summary>
    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByPaymentMethodDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        // Get the PDF Buffer
        var result = await query.ExecuteAsync(cancellationToken);

        // Return the PDF
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
