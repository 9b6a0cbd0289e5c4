/*
 * Serves a downloadable PDF of sales grouped by VAT rate and article type. The endpoint binds the
 * request into a query record, dispatches it through FastEndpoints' command bus, and returns the
 * handler's file bytes and name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxByArticleTypeReport;

public class GetSalesByTaxByArticleTypeReportPdfEndpoint : Endpoint<GetSalesByTaxByArticleTypeReportPdfQuery, Results<FileContentHttpResult, FastEndpoints.ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a request whose tax segment is not a GUID fails route
        // matching, so it never reaches ExecuteAsync.
        Get("reports/sales-by-vatrate-and-articletype/pdf/{TaxId:guid}");
        Description(desc =>
            desc
            .WithTags("Reports")
            .WithSummary("Get sales by VAT rate and article type report")
            .WithDescription("Download a PDF report with sales information grouped by VAT rate and article type, filtered by VAT ID and date range.")
        );
    }

    public override async Task<Results<FileContentHttpResult, FastEndpoints.ProblemDetails>> ExecuteAsync(GetSalesByTaxByArticleTypeReportPdfQuery query, CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);
        // Passing a file name with the generic octet-stream type sends the report as a download
        // attachment rather than inline content.
        return TypedResults.File(response.FileContent, "application/octet-stream", response.FileName);
    }
}

public record GetSalesByTaxByArticleTypeReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public Guid? TaxId { get; set; }
    [FromQuery]
    public DateTime StartDate { get; set; }
    [FromQuery]
    public DateTime EndDate { get; set; }
}
