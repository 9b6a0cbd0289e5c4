/*
 * Loads one price type by the route ID, lets the entity apply the update DTO with repository
 * access, and saves the changes.
 */
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.PriceTypes.UpdatePriceType;

public class UpdatePriceTypeCommandHandler(IPriceTypeRepository repository, GardaRixDbContext database) : ICommandHandler<UpdatePriceTypeCommand, Result>
{
	private readonly IPriceTypeRepository _repository = repository;
	private readonly GardaRixDbContext _database = database;

	public async Task<Result> ExecuteAsync(UpdatePriceTypeCommand command, CancellationToken cancellationToken = default)
	{
		var entity = await _database.PriceTypes.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
		// A missing ID returns a not-found result, keyed by the ID text, before any update is
		// tried.
		if (entity is null)
			return Result.EntityNotFound<PriceType>(command.Id.ToString());

		var updateResult = await entity.UpdateAsync(command.GetUpdatePriceTypeDto(), _repository, default);
		if (updateResult.IsFailure)
			return Result.Failure(updateResult.Error);

		// This line is reached only after UpdateAsync succeeds. With default tracking, the entity
		// loaded through this context has its changes written here.
		await _database.SaveChangesAsync(cancellationToken);

		return Result.Success();
	}
}
