/*
 * Creates a price type from the command through the domain's factory, which is given the
 * repository, then adds it, saves, and returns its id. A failure from the factory is passed back
 * as the answer, and nothing is added or saved.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.PriceTypes.AddPriceType;

public class AddPriceTypeCommandHandler(IPriceTypeRepository repository, GardaRixDbContext database) : ICommandHandler<AddPriceTypeCommand, Result<AddEntityResponse>>
{
	private readonly IPriceTypeRepository _repository = repository;
	private readonly GardaRixDbContext _database = database;

	public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPriceTypeCommand command, CancellationToken cancellationToken)
	{
		Result<PriceType> createResult = await PriceType.CreateAsync(command.ToDto(), _repository, cancellationToken);

		// Returning before AddAsync keeps a price type that failed creation out of the context, so
		// the save never sees it.
		if (createResult.IsFailure)
			return Result.Failure<AddEntityResponse>(createResult.Error);

		PriceType newPriceType = createResult.Value;

		await _database.PriceTypes.AddAsync(newPriceType, cancellationToken);
		await _database.SaveChangesAsync(cancellationToken);

		return new AddEntityResponse(newPriceType.Id);
	}
}
