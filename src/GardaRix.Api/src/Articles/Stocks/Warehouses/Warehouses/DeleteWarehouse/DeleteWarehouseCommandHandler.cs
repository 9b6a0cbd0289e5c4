/*
 * Deletes a warehouse only after two checks pass in order. The warehouse must exist, and the
 * repository must report it as unreferenced. Each failed check returns its own failure before any
 * change is made. When both pass, the entity is removed and the deletion saved.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;


namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.DeleteWarehouse;

public class DeleteWarehouseCommandHandler : ICommandHandler<DeleteWarehouseCommand, Result>
{
    private readonly IWarehouseRepository _warehouseRepository;
    private readonly GardaRixDbContext _database;

    public DeleteWarehouseCommandHandler(IWarehouseRepository warehouseRepository, GardaRixDbContext database)
    {
        _warehouseRepository = warehouseRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteWarehouseCommand command, CancellationToken cancellationToken = default)
    {
        var warehouse = await _database.Warehouses.FirstOrDefaultAsync(warehouseLocation => warehouseLocation.Id == command.Id, cancellationToken);
        if (warehouse == null)
        {
            return Result.EntityNotFound<GardaRix.Domain.Entities.Warehouse>(command.Id.ToString());
        }

        // Runs after the existence check, so an unknown id reports not-found rather than in-use.
        bool isReferenced = await _warehouseRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        // Remove only marks the entity as deleted; the delete is sent by SaveChangesAsync.
        _database.Warehouses.Remove(warehouse);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
