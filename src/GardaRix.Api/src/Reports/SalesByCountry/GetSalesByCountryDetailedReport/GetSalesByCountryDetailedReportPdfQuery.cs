/*
 * Carries the report's date range, bound from the query string, as a FastEndpoints command whose
 * handler answers with the report file.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.SalesByCountry.GetSalesByCountryDetailedReport;

public record GetSalesByCountryDetailedReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }
}
