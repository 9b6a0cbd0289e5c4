/*
 * Serves the VAT-rate-grouped sales report as a PDF download. The bound query goes through the
 * FastEndpoints command bus, and the file bytes and name it returns become the file response. No
 * report is built here.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxGroupReportPdf;

public class GetSalesByTaxGroupDetailedReportPdfEndpoint : Endpoint<GetSalesByTaxGroupDetailedReportPdfQuery,
    Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        // Callers need no authentication for this report.
        AllowAnonymous();
        // Because of the guid constraint, a tax id segment that is not a GUID does not match this
        // route at all.
        Get("reports/sales-by-vatrate-group/detailed/{taxid:guid}/pdf");
        Description(desc => desc
            .WithTags("Reports")
            .WithSummary("Get Detailed sales by Vat Rates Group report")
            .WithDescription("Get and download a detailed PDF report of sales grouped by VAT rate, " +
                             "filtering by rate group and date range."));
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSalesByTaxGroupDetailedReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var recap = await query.ExecuteAsync(cancellationToken);

        return TypedResults.File(fileContents: recap.FileContent, fileDownloadName: recap.FileName);    }
}
