/*
 * Carries a request to reduce items on an order: the order id plus article, unit price and
 * quantity entries, answered by a plain Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Orders.ReduceItems;

public record ReduceOrderItemsCommand : ICommand<Result>
{
    public Guid OrderId { get; set; }
    public List<ReduceOrderItemDto> Items { get; set; }
}

public record ReduceOrderItemDto
{
    public Guid ArticleId { get; set; }
    public decimal UnitPrice { get; set; }
    public int Quantity { get; set; }
}
