/*
 * Deletes a movement type by id behind two checks: it returns not found when no row matches and
 * EntityInUse when the repository reports the type as referenced. The row is removed and saved
 * only when both checks pass.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.MovimentTypes.DeleteMovementType;
public class DeleteMovementTypeCommandHandler(
	IMovementTypeRepository movementTypeRepository,
	GardaRixDbContext database)
	: ICommandHandler<DeleteMovementTypeCommand, Result>
{
	public async Task<Result> ExecuteAsync(DeleteMovementTypeCommand command, CancellationToken cancellationToken = default)
	{
		MovementType? movementType = await database.MovementTypes.FirstOrDefaultAsync(movementType => movementType.Id == command.Id, cancellationToken);
		if (movementType is null)
			return Result.EntityNotFound<MovementType>(command.Id.ToString());

		// This check runs after the lookup, so an unknown id reports not found rather than in use.
		bool isReferenced = await movementTypeRepository.IsReferencedAsync(command.Id, cancellationToken);
		if (isReferenced)
			return Result.EntityInUse;

		// Perform the deletion
		database.MovementTypes.Remove(movementType);
		await database.SaveChangesAsync(cancellationToken);
		return Result.Success();
	}
}
