/*
 * Carries the report's date range as a FastEndpoints command whose result is a ReportPdfResponse.
 */
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Mvc;
using FastEndpoints;

namespace GardaRix.Api.Features.Reports.SalesByCurrency.GetSalesByCurrencyReportPdf;

public record GetSalesByCurrencyReportPdfQuery : ICommand<ReportPdfResponse>
{
    /// <summary>
    /// Bound from the query string, for example ?StartDate=...&amp;EndDate=....
    /// </summary>
    [FromQuery]
    public DateTime StartDate
    {
        get; set;
    }

    [FromQuery]
    public DateTime EndDate
    {
        get; set;
    }
}
