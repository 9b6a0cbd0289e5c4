/*
 * Imports a batch of price types and skips any row whose ID already exists in the repository. Each
 * new row is built through PriceType.CreateAsync from its creation DTO and then given the imported
 * ID, order and code. The built entities are collected and added to the context together after the
 * loop, then saved in one SaveChangesAsync call.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.PriceTypes.ImportPriceTypes;

public class ImportPriceTypesCommandHandler(IPriceTypeRepository repository, GardaRixDbContext database) : ICommandHandler<ImportPriceTypesCommand, Result>
{
	private readonly IPriceTypeRepository _repository = repository;
	private readonly GardaRixDbContext _database = database;

	public async Task<Result> ExecuteAsync(ImportPriceTypesCommand command, CancellationToken cancellationToken = default)
	{
		var importedPriceTypes = new List<PriceType>(command.PriceTypes.Count);

		foreach (var dto in command.PriceTypes)
		{
			bool exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
			if (!exists)
			{
				var priceTypeResult = await PriceType.CreateAsync(dto.ToCreatePriceTypeDto(), _repository, default);
				// The first failed row ends the whole import; the entities built so far have not
				// been added to the context, so the save is never reached.
				if (priceTypeResult.IsFailure)
					return Result.Failure(priceTypeResult.Error);

				var priceType = priceTypeResult.Value;
				priceType.Id = dto.Id;
				// A null Order keeps the order that CreateAsync assigned.
				priceType.Order = dto.Order ?? priceType.Order;
				priceType.Code = dto.Code;

				importedPriceTypes.Add(priceType);
			}
		}

		await _database.PriceTypes.AddRangeAsync(importedPriceTypes, cancellationToken);
		await _database.SaveChangesAsync(cancellationToken);

		return Result.Success();
	}
}
