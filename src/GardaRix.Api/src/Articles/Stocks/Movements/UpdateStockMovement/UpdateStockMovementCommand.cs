/*
 * Describes a partial update of one stock movement: Id binds from the route, and every other field
 * that is left null keeps the stored value.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.UpdateStockMovement;

public record UpdateStockMovementCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    /// <summary>
    /// The handler checks this id against the customer repository and writes it into the movement's
    /// CustomerId.
    /// </summary>
    public Guid? SupplierId { get; set; }
    public DateTime? Date { get; set; }
    public string? DocumentNumber { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? Price { get; set; }
    public string? ExternalDocument { get; set; }
}
