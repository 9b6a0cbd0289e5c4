/*
 * Carries the report's date range, bound from the query string, as a command whose handler returns
 * a ReportPdfResponse.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.SalesByPaymentMethod.GetSalesByPaymentMethodReportPdf;

public record GetSalesByPaymentMethodReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }
}
