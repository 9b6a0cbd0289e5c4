/*
 * Wraps a list of stock movement rows in one FastEndpoints command whose execution returns a
 * Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.ImportStockMovements;

public sealed record ImportStockMovementsCommand : ICommand<Result>
{
    public List<ImportStockMovementDto> Movements { get; set; }
}
