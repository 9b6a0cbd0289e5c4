/*
 * Renames one warehouse location. The handler looks the location up by id, overwrites its
 * designation with the command's value and saves the change. An unknown id yields a not-found
 * result rather than an exception.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.UpdateWarehouseLocation;

public class UpdateWarehouseLocationCommandHandler : ICommandHandler<UpdateWarehouseLocationCommand, Result>
{
    private readonly GardaRixDbContext _database;

    public UpdateWarehouseLocationCommandHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Result> ExecuteAsync(UpdateWarehouseLocationCommand command, CancellationToken cancellationToken = default)
    {
        var warehouseLocation = await _database.WarehouseLocations.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        if (warehouseLocation == null)
        {
            // Returns before any write, so nothing is saved when no location has this id.
            return Result.EntityNotFound<GardaRix.Domain.Entities.WarehouseLocation>(command.Id.ToString());
        }
        warehouseLocation.Designation = command.NewDesignation;

        // Writes the designation change made on the loaded entity.
        await this._database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
