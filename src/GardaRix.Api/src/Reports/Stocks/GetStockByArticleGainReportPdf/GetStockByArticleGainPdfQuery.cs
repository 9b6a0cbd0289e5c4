/*
 * Query-string parameters for the stock-by-article gain PDF; any value left at its default (empty
 * Guid or default DateTime) turns that filter off in the handler.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockByArticleGainReportPdf;

public record GetStockByArticleGainPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }

    [FromQuery]
    public Guid ArticleId { get; set; }

    [FromQuery]
    public Guid CustomerId { get; set; }
}
