/*
 * Holds the tax ID and date range for the PDF report. As an ICommand, ExecuteAsync dispatches it
 * to the handler that returns ReportPdfResponse.
 */
using System.ComponentModel.DataAnnotations;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxByArticleClassReportPdf;

public record GetSalesByTaxByArticleClassReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public Guid? TaxId { get; set; }

    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }
}
