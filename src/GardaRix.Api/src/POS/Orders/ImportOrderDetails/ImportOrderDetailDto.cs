using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.POS.Orders.ImportOrderDetails;

/// <summary>
/// A ticket line from another system. Price is the unit price before tax; Discount and Vat are percentages.
/// </summary>
public sealed record ImportOrderDetailDto : ImportEntityDto
{
    public Guid TicketId { get; set; } = Guid.Empty;
    public Guid ArticleId { get; set; } = Guid.Empty;
    public decimal Quantity { get; set; }
    public string? Unit { get; set; }
    public decimal Price { get; set; }
    public decimal Discount { get; set; }
    public decimal Vat { get; set; }
    public Guid? VatExemptionReasonId { get; set; }
}
