/*
 * Loads the warehouse with the command's id and lets the entity apply the update through the
 * repository. It saves only when that update succeeds, and it turns a missing row or a failed
 * update into a Result instead of throwing.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.UpdateWarehouse;

public class UpdateWarehouseCommandHandler(IWarehouseRepository repository,
										   GardaRixDbContext database) : 
					 ICommandHandler<UpdateWarehouseCommand, Result>
{
	public async Task<Result> ExecuteAsync(UpdateWarehouseCommand command, CancellationToken cancellationToken = default)
	{
		Warehouse? warehouse = await database.Warehouses.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

		if (warehouse is null)
			return Result.EntityNotFound<Warehouse>(command.Id.ToString());
		
		Result result = await warehouse.UpdateAsync(repository, command.GetUpdateWarehouseDto());
		
		if (result.IsFailure)
			return Result.Failure(result.Error);
		
		// This line runs only after a successful update, so a failed update is never written by
		// this handler.
		await database.SaveChangesAsync(cancellationToken);
		
		return Result.Success();
	}
}
