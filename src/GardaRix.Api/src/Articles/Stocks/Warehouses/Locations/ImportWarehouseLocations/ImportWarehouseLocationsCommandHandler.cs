/*
 * Bulk-imports warehouse locations whose Ids are supplied by the caller and skips any Id the
 * repository reports as existing. Each DTO costs one repository check. New entries are mapped to
 * entities, with defaults filled in for missing audit fields. Everything collected is inserted
 * with one AddRangeAsync and stored with a single SaveChangesAsync.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.ImportWarehouseLocations
{
    public class ImportWarehouseLocationsCommandHandler : ICommandHandler<ImportWarehouseLocationsCommand, Result>
    {
        private readonly IWarehouseLocationRepository _repository;
        private readonly GardaRixDbContext _database;
        public ImportWarehouseLocationsCommandHandler(IWarehouseLocationRepository repository, GardaRixDbContext database) 
        {
            _repository = repository;
            _database = database;
        }

        public async Task<Result> ExecuteAsync(ImportWarehouseLocationsCommand command, CancellationToken cancellationToken = default)
        {
            // The capacity is the input count, which is an upper bound because existing Ids are
            // skipped.
            var ImportedWarehouseLocations = new List<WarehouseLocation>(command.WarehouseLocations.Count);

            foreach (var dto in command.WarehouseLocations)
            {
                // This awaits one repository round trip for each DTO, in order, so the cost grows
                // with the size of the list.
                var exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
                if (exists == false)
                {
                    var newWarehouseLocation = new WarehouseLocation
                    {
                        Id = dto.Id,
                        Designation = dto.Designation,
                        WarehouseId = dto.WarehouseId,
                        CreatedAt = dto.CreatedAt ?? DateTime.Now,
                        CreatedBy = dto.CreatedBy ?? Guid.Empty,
                        CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                        UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                        UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                        UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                        DeletedAt = dto.DeletedAt ?? DateTime.Now,
                        Notes = dto.Notes,
                        IsDeleted = dto.IsDeleted,
                    };

                    ImportedWarehouseLocations.Add(newWarehouseLocation);
                }
            }

            // When every Id already exists, the list is empty, nothing is written and the result
            // is still success.
            await _database.WarehouseLocations.AddRangeAsync(ImportedWarehouseLocations, cancellationToken);
            await _database.SaveChangesAsync(cancellationToken);

            return Result.Success();
        }
    }
}
