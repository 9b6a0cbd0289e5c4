/*
 * Imports a batch of payment conditions. Each new item is built by the domain factory, stamped
 * with its imported identity and audit values, and collected. The whole list is then added and
 * saved in one call. Items whose Id the repository already knows are skipped, and the first
 * creation failure returns before AddRangeAsync and SaveChangesAsync run.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.PaymentConditions.ImportPaymentConditions;

public class ImportPaymentConditionsCommandHandler
	: ICommandHandler<ImportPaymentConditionsCommand, Result>
{
	private readonly IPaymentConditionRepository _repository;
	private readonly GardaRixDbContext _database;

	public ImportPaymentConditionsCommandHandler(
		IPaymentConditionRepository repository,
		GardaRixDbContext database)
	{
		_repository = repository;
		_database = database;
	}

	public async Task<Result> ExecuteAsync(
		ImportPaymentConditionsCommand command,
		CancellationToken cancellationToken = default)
	{
		List<PaymentCondition> importedPaymentConditions = new(command.PaymentConditions.Count);

		foreach (var dto in command.PaymentConditions)
		{
			// Existing ids are skipped without error, so re-sending a batch adds only the missing
			// items.
			if (await _repository.ExistsAsync(dto.Id, cancellationToken))
				continue;

			var createResult = await PaymentCondition.CreateAsync(dto.ToCreatePaymentConditionDto(), _repository, cancellationToken);

			if (createResult.IsFailure)
				return Result.Failure(createResult.Error);

			// Id and Code are overwritten after creation so the row keeps the imported values; a
			// null Order keeps whatever CreateAsync assigned.
			createResult.Value.Order = dto.Order ?? createResult.Value.Order;
			createResult.Value.Id = dto.Id;
			createResult.Value.Code = dto.Code;
			// Missing audit times fall back to the local current time, and missing user or
			// location ids fall back to Guid.Empty.
			createResult.Value.CreatedAt = dto.CreatedAt ?? DateTime.Now;
			createResult.Value.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
			createResult.Value.CreatedBy = dto.CreatedBy ?? Guid.Empty;
			createResult.Value.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
			createResult.Value.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
			createResult.Value.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

			importedPaymentConditions.Add(createResult.Value);
		}

		await _database.PaymentConditions.AddRangeAsync(importedPaymentConditions, cancellationToken);
		await _database.SaveChangesAsync(cancellationToken);

		return Result.Success();
	}
}
