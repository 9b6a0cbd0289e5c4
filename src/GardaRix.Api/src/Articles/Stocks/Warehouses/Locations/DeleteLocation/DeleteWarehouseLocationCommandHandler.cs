/*
 * Deletes one warehouse location by Id. If no row has that Id, it returns an entity-not-found
 * result that names the Id. Otherwise it removes the location and saves.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.DeleteLocation
{
    public class DeleteWarehouseLocationCommandHandler : ICommandHandler<DeleteWarehouseLocationCommand, Result>
    {
        private readonly GardaRixDbContext _database;

        public DeleteWarehouseLocationCommandHandler(GardaRixDbContext database)
        {
            _database = database;
        }

        public async Task<Result> ExecuteAsync(DeleteWarehouseLocationCommand command, CancellationToken cancellationToken = default)
        {
            var location = await _database.WarehouseLocations.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

            if (location is null)
            {
                return Result.EntityNotFound<WarehouseLocation>(command.Id.ToString());
            }

            // Remove only marks the tracked entity as deleted. The database is changed when
            // SaveChangesAsync runs on the next line.
            _database.WarehouseLocations.Remove(location);
            await _database.SaveChangesAsync(cancellationToken);

            return Result.Success();
        }
    }
}
