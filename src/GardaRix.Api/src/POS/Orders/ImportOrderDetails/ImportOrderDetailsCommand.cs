/*
 * Command that carries a batch of ImportOrderDetailDto lines; the list starts empty.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Orders.ImportOrderDetails;

public record ImportOrderDetailsCommand : ICommand<Result>
{
    public List<ImportOrderDetailDto> OrderDetails { get; set; } = [];
}
