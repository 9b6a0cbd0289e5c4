/*
 * Carries the date range for a sales-by-terminal PDF report, as a FastEndpoints command answered
 * with ReportPdfResponse.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.SalesByTerminal.GetSalesByTerminalReportPdf;

public record GetSalesByTerminalReportPdfQuery : ICommand<ReportPdfResponse>
{
    /// <summary>
    /// Both dates bind from the query string, not the body.
    /// </summary>
    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }
}
