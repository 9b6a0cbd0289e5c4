/*
 * A mutable article breakdown row holding a designation with its summed quantity and total.
 */
namespace GardaRix.Api.Features.Reports.WorkSessions.Common;

public record ArticleReportItem
{
    public string? Designation { get; set; }
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}
