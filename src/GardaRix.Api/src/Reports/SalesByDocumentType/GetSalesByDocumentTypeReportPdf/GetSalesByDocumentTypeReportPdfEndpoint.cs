/*
 * Serves a GET route that binds a date range from the query string, runs it as a command whose
 * handler builds the PDF, and returns the bytes as a downloadable file named by that response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.Reports.SalesByDocumentType.GetSalesByDocumentTypeReportPdf;

public record GetSalesByDocumentTypeReportPdfQuery : ICommand<ReportPdfResponse>
{
    /// <summary>
    /// Both dates are bound from the query string and passed to the command as given.
    /// </summary>
    [FromQuery] public DateTime StartDate { get; set; }
    [FromQuery] public DateTime EndDate { get; set; }
}

public class GetSalesByDocumentTypeReportPdfEndpoint
    : Endpoint<
        GetSalesByDocumentTypeReportPdfQuery,
        Results<FileContentHttpResult, ProblemDetails>
    >
{
    public override void Configure()
    {
        // Callers need no authentication for this route.
        AllowAnonymous();

        Get("reports/sales-by-document-type/pdf");

        Description(desc =>
            desc
                .WithTags("Reports")
                .WithSummary("Get sales by document type report")
                .WithDescription(
                    "Download a PDF report with sales information grouped by document type, filtered by a date range."
                )
        );
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByDocumentTypeReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        // The FastEndpoints command extension dispatches the query to its registered handler,
        // which supplies the file content and name.
        var pdfResponse = await query.ExecuteAsync(cancellationToken);

        // The bytes are sent with a generic binary content type under the handler's file name.
        return TypedResults.File(
            pdfResponse.FileContent,
            "application/octet-stream",
            pdfResponse.FileName
        );
    }
}
