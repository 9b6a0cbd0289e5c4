using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.SalesByDate.GetSalesByDateReportPdf;

/// <summary>
/// Query to generate sales report grouped by document date in PDF format
/// </summary>
public record GetSalesByDateReportPdfQuery : ICommand<ReportPdfResponse>
{
    /// <summary>
    /// Start date
    /// </summary>
    [FromQuery]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// End date
    /// </summary>
    [FromQuery]
    public DateTime EndDate { get; set; }
}
