/*
 * Import payload for an order, adding a table identifier and an integer order status to the shared
 * import entity fields.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Enums;

namespace GardaRix.Api.Features.POS.Orders.ImportOrders;

public sealed record ImportOrderDto : ImportEntityDto
{
    public Guid TableId { get; set; } = Guid.Empty;
    public int OrderStatus { get; set; } = 0;
}
