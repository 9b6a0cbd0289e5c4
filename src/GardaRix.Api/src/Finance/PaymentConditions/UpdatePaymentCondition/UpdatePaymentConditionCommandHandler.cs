/*
 * Updates one payment condition. It loads the tracked entity by Id, lets the entity apply the
 * command's changes with the repository's help, then saves through the same context.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentConditions.UpdatePaymentCondition;

public class UpdatePaymentConditionCommandHandler
	: ICommandHandler<UpdatePaymentConditionCommand, Result>
{
	private readonly IPaymentConditionRepository _repository;
	private readonly GardaRixDbContext _database;

	public UpdatePaymentConditionCommandHandler(
		IPaymentConditionRepository repository,
		GardaRixDbContext database)
	{
		_repository = repository;
		_database = database;
	}

	public async Task<Result> ExecuteAsync(
		UpdatePaymentConditionCommand command,
		CancellationToken cancellationToken = default)
	{
		Domain.Entities.PaymentCondition? paymentCondition = await _database.PaymentConditions
			.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

		// A missing row yields an EntityNotFound result that carries the id as text, before any
		// update is tried.
		if (paymentCondition is null)
			return Result.EntityNotFound<Domain.Entities.PaymentCondition>(command.Id.ToString());

		Result updateResult = await paymentCondition.UpdateAsync(command.GetUpdatePaymentConditionDto(), _repository);

		if (updateResult.IsFailure)
			return Result.Failure(updateResult.Error!);

		// Changes are written only here, so a failed update returns without SaveChangesAsync being
		// called.
		await _database.SaveChangesAsync(cancellationToken);
		return Result.Success();
	}
}
