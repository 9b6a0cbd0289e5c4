/*
 * Serves the sales-by-currency PDF download over HTTP: FastEndpoints binds the query string into
 * the query record, the record is executed as a command to produce the report bytes, and those
 * bytes are returned as a file attachment.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Http;
using static GardaRix.Api.Features.Reports.SalesByCurrency.GetSalesByCurrencyReportPdf.GetSalesByCurrencyReportPdfQuery;
using Microsoft.AspNetCore.Builder;

namespace GardaRix.Api.Features.Reports.SalesByCurrency.GetSalesByCurrencyReportPdf;

public class GetSalesByCurrencyReportPdfEndpoint :
    Endpoint<GetSalesByCurrencyReportPdfQuery,
        Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // No authentication or authorization is required to call this route.
        AllowAnonymous();
        Get("reports/sales-by-currency/pdf");
        Description(desc => desc.WithTags("Reports")
                                 .WithSummary("Get sales by currency report")
                                 .WithDescription("Download a PDF report with sales information grouped by currency, filtered by a date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(
        GetSalesByCurrencyReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        // Runs the query through FastEndpoints' command execution, which dispatches it to its
        // registered handler and yields the file content and name.
        var result = await query.ExecuteAsync(cancellationToken);

        // The generic binary content type, together with the file name, makes clients save the
        // result as a download.
        return TypedResults.File(result.FileContent, "application/octet-stream", result.FileName);
    }
}
