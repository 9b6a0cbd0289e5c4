/*
 * Serves the detailed sales-by-document-type report as a file download over an HTTP GET that needs
 * no authentication. FastEndpoints binds the query-string dates into the query record, and the
 * handler runs that query as a command. It then returns the resulting bytes and file name as the
 * response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByDocumentType.GetSalesByDocumentTypeDetailedReportPdf;

public class GetReportDetailedByDocumentTypePdfEndpoint : Endpoint<GetSalesByDocumentTypeDetailedReportPdfQuery, Results<FileContentHttpResult,ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("reports/sales-by-document-type/detailed/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Detailed sales by Document Type report")
            .WithDescription("Get Detailed sales by Document Type PDF Report"));
    }

    public override async Task<Results<FileContentHttpResult,ProblemDetails>> ExecuteAsync(
        GetSalesByDocumentTypeDetailedReportPdfQuery query,
        CancellationToken cancellationToken = default)
    {
        // This is FastEndpoints' command execution, which runs whatever handler is registered for
        // this query type; nothing here catches its exceptions.
        var result = await query.ExecuteAsync(cancellationToken);

        // The generic octet-stream type plus a download name makes clients save the PDF as an
        // attachment rather than display it inline.
        return TypedResults.File(
            fileContents: result.FileContent,
            contentType: "application/octet-stream",
            fileDownloadName: result.FileName);
    }
}
