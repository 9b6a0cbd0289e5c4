using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.DeleteTable;

/// <summary>
/// Handler for deleting a Table by its ID.
/// </summary>
public class DeleteTableCommandHandler(
	ITableRepository _tableRepository,
	GardaRixDbContext _database)
	: ICommandHandler<DeleteTableCommand, Result>
{
	public async Task<Result> ExecuteAsync(DeleteTableCommand command, CancellationToken cancellationToken = default)
	{
		// Returns EntityNotFound when no table has the ID, before any reference check runs.
		Table? table = await _database.Tables.FirstOrDefaultAsync(tables => tables.Id == command.Id, cancellationToken);
		if (table is null)
		{
			return Result.EntityNotFound<Table>(command.Id.ToString());
		}

		// If the table is being used in the system it should not be deleted
		bool isReferenced = await _tableRepository.IsReferencedAsync(command.Id, cancellationToken);

		if (isReferenced)
		{
			return Result.EntityInUse;
		}

		// Removal is reached only after both checks pass, so nothing is written for a missing or
		// referenced table.
		_database.Tables.Remove(table);
		await _database.SaveChangesAsync(cancellationToken);

		return Result.Success();
	}
}
