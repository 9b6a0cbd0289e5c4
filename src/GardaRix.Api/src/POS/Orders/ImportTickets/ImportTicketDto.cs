/*
 * Import payload for one ticket, naming its owning order, a numeric ticket id, an integer price
 * type and a discount.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.POS.Orders.ImportTickets;

public sealed record ImportTicketDto : ImportEntityDto
{
    public Guid OrderId { get; set; } = Guid.Empty;
    public int TicketId { get; set; } = 0;
    public int PriceType { get; set; } = 0;
    public decimal Discount { get; set; } = 0;
}
