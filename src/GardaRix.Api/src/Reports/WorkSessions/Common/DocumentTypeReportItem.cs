/*
 * A mutable document-type breakdown row holding a designation with its count and total.
 */
namespace GardaRix.Api.Features.Reports.WorkSessions.Common;

public record DocumentTypeReportItem
{
    public string? Designation { get; set; }
    public decimal Quantity { get; set; }
    public decimal Total { get; set; }
}
