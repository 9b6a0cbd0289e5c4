/*
 * A new order: the table id and the tickets sent for it.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateOrderDto(Guid TableId, IEnumerable<CreateTicketDto> Tickets);
