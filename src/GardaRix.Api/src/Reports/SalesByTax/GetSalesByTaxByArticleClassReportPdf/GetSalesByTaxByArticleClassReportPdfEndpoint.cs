/*
 * Serves the sales report as a downloadable PDF. The bound query is sent to its command handler,
 * and the returned bytes and file name become the file response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxByArticleClassReportPdf;

public class GetSalesByTaxByArticleClassReportPdfEndpoint : Endpoint<GetSalesByTaxByArticleClassReportPdfQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a request whose TaxId segment is not a GUID does not match
        // this route and never reaches ExecuteAsync.
        Get("reports/sales-by-vatrate-and-articleclass/{TaxId:guid}/pdf");
        Description(desc => desc.WithTags("Reports")
            .WithSummary("Get sales by VAT rate and article class report")
            .WithDescription("Download a PDF report with sales information grouped by VAT rate and article class, filtered by VAT ID and date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByTaxByArticleClassReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);

        // The octet-stream content type makes clients save the bytes as a file rather than render
        // them inline, using the file name from the response.
        return TypedResults.File(
            response.FileContent,
            "application/octet-stream",
            response.FileName);
    }
}
