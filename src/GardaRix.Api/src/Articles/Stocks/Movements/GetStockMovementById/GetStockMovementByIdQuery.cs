/*
 * Request for a single stock movement: Id is bound from the route, and executing it yields a
 * StockMovement or null.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.GetStockMovementById;

public record GetStockMovementByIdQuery : ICommand<StockMovement?>
{
    [FromRoute] public Guid Id { get; set; }
}
