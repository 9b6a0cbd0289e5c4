/*
 * Loads one stock movement by Id without change tracking. It returns null when no row matches, so
 * the caller must handle the not-found case.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.GetStockMovementById;

public class GetStockMovementByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetStockMovementByIdQuery, StockMovement>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<StockMovement> ExecuteAsync(GetStockMovementByIdQuery query, CancellationToken cancellationToken = default)
    {
        // Because of AsNoTracking, changes made to the returned entity are not saved by a later
        // SaveChanges on this context.
        var stockMovement = await _database.StockMovements.AsNoTracking().FirstOrDefaultAsync(sm => sm.Id == query.Id, cancellationToken);
        return stockMovement;
    }
}
