namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// A round of items sent for a table, at one of the article's prices.
/// </summary>
public record CreateTicketDto(Enums.PriceType PriceType, decimal Discount, IEnumerable<CreateOrderDetailDto> Details);
