/*
 * Adds locations to an existing warehouse and skips designations it already holds. ExecuteAsync
 * loads the warehouse together with its current locations and returns a not-found result if there
 * is none. Otherwise GetLocationsToAdd filters the requested designations and builds a
 * WarehouseLocation for each one left, and all of them are saved with one SaveChangesAsync call.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.AddLocations
{
    public class AddWarehouseLocationsCommandHandler : ICommandHandler<AddWarehouseLocationsCommand, Result>
    {
        private readonly GardaRixDbContext _database;
        public AddWarehouseLocationsCommandHandler(GardaRixDbContext database) 
        {
            _database = database;
        }

        public async Task<Result> ExecuteAsync(AddWarehouseLocationsCommand command, CancellationToken cancellationToken = default)
        {
            // Include loads the existing locations so that GetLocationsToAdd can compare
            // designations in memory without another query.
            var warehouse = await _database.Warehouses
                .Include(x => x.Locations)
                .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

            if (warehouse is null)
            {
                return Result.EntityNotFound<Warehouse>(command.Id.ToString());
            }


            // GetLocationsToAdd is an iterator, so its filtering runs only when ToList enumerates
            // it here.
            var locationsToAdd = GetLocationsToAdd(warehouse, command.Locations).ToList();

            await _database.WarehouseLocations.AddRangeAsync(locationsToAdd, cancellationToken);
            await _database.SaveChangesAsync(cancellationToken);

            // If every requested designation already exists, nothing is added and the call still
            // succeeds.
            return Result.Success();
        }
        public IEnumerable<WarehouseLocation> GetLocationsToAdd(Warehouse warehouse, List<string> locations)
        {
            if (warehouse.Locations is not null)
            {
                // This changes the caller's list in place, so command.Locations no longer holds
                // the designations that were removed. Matching is exact string equality: with an
                // existing "A1", the request ["A1", "B2"] yields only "B2", while "a1" would be
                // kept.
                locations.RemoveAll(location => warehouse.Locations.Any(x => x.Designation == location));
            }

            foreach (var location in locations)
            {
                yield return new WarehouseLocation
                {
                    WarehouseId = warehouse.Id,
                    Designation = location,
                };
            }
        }
    }
}
