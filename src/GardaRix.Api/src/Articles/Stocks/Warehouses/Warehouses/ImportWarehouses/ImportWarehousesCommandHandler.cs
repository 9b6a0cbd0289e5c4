using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.ImportWarehouses;

/// <summary>
/// Handler for the <see cref="ImportWarehousesCommand"/>.
/// This class processes the command to import a list of warehouses into the database.
/// </summary>
public class ImportWarehousesCommandHandler(IWarehouseRepository repository, GardaRixDbContext database)
    : ICommandHandler<ImportWarehousesCommand, Result>
{
	/// <inheritdoc />
	public async Task<Result> ExecuteAsync(ImportWarehousesCommand command, CancellationToken cancellationToken = default)
	{
		List<Warehouse> ImportedWarehouses = new(command.Warehouses.Count);

		foreach (ImportWarehousesDto? dto in command.Warehouses)
		{
			// Check if the warehouse already exists by ID
			bool warehouseExists = await repository.ExistsAsync(dto.Id, cancellationToken);

			// Prepare for batch insertion of all warehouses
			if (!warehouseExists)
			{
				Warehouse newWarehouse = new()
				{
					Id = dto.Id,
					Code = dto.Code!,
					Order = dto.Order ?? await repository.GetNextOrderAsync(cancellationToken),
					Designation = dto.Designation!,
					IsDefault = dto.IsDefault,

					// Properties inserted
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

				// Check if the warehouse code already exists
				if (await repository.CodeExistsAsync(newWarehouse.Code, cancellationToken) || ImportedWarehouses.HoldsCode(newWarehouse.Code))
				{
					// Generate a unique code if the supplied one already exists
					newWarehouse.Code = ImportedWarehouses.NextCode(await repository.GetNextCodeAsync(cancellationToken));
				}

				// Add the warehouse to the list of imported warehouses
				ImportedWarehouses.Add(newWarehouse);
			}
		}

		// Batch add all warehouses to the database
		await database.Warehouses.AddRangeAsync(ImportedWarehouses, cancellationToken);
		await database.SaveChangesAsync(cancellationToken);

		// Return success if everything went well
		return Result.Success();
	}
}
