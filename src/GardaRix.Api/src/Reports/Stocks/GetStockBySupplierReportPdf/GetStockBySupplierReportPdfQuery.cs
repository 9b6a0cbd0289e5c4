/*
 * Holds the query-string filters for the supplier stock PDF. As a FastEndpoints command, executing
 * it yields a ReportPdfResponse carrying a file name and bytes.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockBySupplierReportPdf;

public record GetStockBySupplierReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }

    [FromQuery]
    public Guid SupplierId { get; set; }

    [FromQuery]
    public string? DocumentNumber { get; set; }
}
