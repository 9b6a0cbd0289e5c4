/*
 * Holds the report's start and end dates, both read from the query string, and executes as a
 * FastEndpoints command returning a ReportPdfResponse.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using System;

namespace GardaRix.Api.Features.Reports.SalesByTerminal.GetSalesByTerminalDetailedReportPdf
{
    public record GetSalesByTerminalDetailedReportPdfQuery : ICommand<ReportPdfResponse>
    {
        [Microsoft.AspNetCore.Mvc.FromQuery]
        public DateTime StartDate { get; set; }
        [Microsoft.AspNetCore.Mvc.FromQuery]
        public DateTime EndDate { get; set; }
    }
}
