/*
 * Builds a movement type from the command through the entity's CreateAsync factory, adds it to the
 * context, saves it and returns the new id in an AddEntityResponse. If the factory fails, its
 * error is returned and nothing is stored.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http;
using System.Threading;

namespace GardaRix.Api.Features.POS.MovimentTypes.AddMovementType;
public class AddMovementTypeCommandHandler(IMovementTypeRepository _repository,
	GardaRixDbContext _database)
	: ICommandHandler<AddMovementTypeCommand, Domain.Results.Result<AddEntityResponse>>
{
	public async Task<Domain.Results.Result<AddEntityResponse>> ExecuteAsync(AddMovementTypeCommand command, CancellationToken cancellationToken)
	{
		Domain.Results.Result<Domain.Entities.MovementType> movementTypeResult = await Domain.Entities.MovementType.CreateAsync(command.ToDto(), _repository);

		if (movementTypeResult.IsFailure)
			return Domain.Results.Result.Failure<AddEntityResponse>(movementTypeResult.Error);

		Domain.Entities.MovementType newMovementType = movementTypeResult.Value;
		await _database.MovementTypes.AddAsync(newMovementType, cancellationToken);
		await _database.SaveChangesAsync();


		// The id is read after saving, and the AddEntityResponse is implicitly wrapped in a
		// successful Result.
		return new AddEntityResponse(newMovementType.Id);
	}
}
