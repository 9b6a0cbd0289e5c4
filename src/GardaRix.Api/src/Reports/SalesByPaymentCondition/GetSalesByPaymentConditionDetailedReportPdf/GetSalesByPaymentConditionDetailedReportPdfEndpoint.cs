/*
 * Serves the detailed sales-by-payment-condition report as a download: FastEndpoints binds the
 * query, dispatches it as a command to its registered handler, and copies the handler's bytes and
 * file name into the HTTP response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByPaymentCondition.GetSalesByPaymentConditionDetailedReportPdf;

public class GetSalesByPaymentConditionDetailedReportPdfEndpoint : Endpoint<GetSalesByPaymentConditionDetailedReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // Callers need no authentication for this route.
        AllowAnonymous();
        Get("reports/sales-by-payment-condition/detailed/pdf");

        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Detailed sales by Payment Condition Report")
            .WithDescription("Get Detailed sales by Payment Condition PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByPaymentConditionDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // Sending the file as application/octet-stream with a file name makes browsers download it
        // rather than show the PDF inline.
        return TypedResults.File(
            result.FileContent,
            "application/octet-stream",
            result.FileName);
    }
}
