/*
 * Carries the report's date range, read from the query string, as a command whose result gives the
 * PDF bytes and file name.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.SalesByPaymentMethod.GetSalesByPaymentMethodDetailedReportPdf;

public record GetSalesByPaymentMethodDetailedReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public DateTime StartDate { get; set; }
    [FromQuery]
    public DateTime EndDate { get; set; }
}
