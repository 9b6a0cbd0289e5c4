using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A round of items sent for an order; TicketId numbers it within the order.
/// </summary>
public class Ticket : Entity
{
    public Guid OrderId { get; set; }

    public int TicketId { get; set; }

    public Enums.PriceType PriceType { get; set; } = Enums.PriceType.Price1;

    public decimal Discount { get; set; }

    public List<OrderDetail> Details { get; set; } = [];

    public Guid CreatedWhere { get; set; }

    public Guid UpdatedWhere { get; set; }
}
