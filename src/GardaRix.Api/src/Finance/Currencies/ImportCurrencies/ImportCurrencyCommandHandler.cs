/*
 * Turns a batch of import DTOs into Currency entities and saves them in one SaveChanges call.
 * Existing Ids are skipped. The first creation failure aborts the batch before anything is added,
 * so no currency from that request is saved.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Currencies.ImportCurrencies;

public class ImportCurrencyCommandHandler(ICurrencyRepository repository, GardaRixDbContext database)
    : ICommandHandler<ImportCurrencyCommand, Result>
{
    private readonly ICurrencyRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(
        ImportCurrencyCommand command,
        CancellationToken cancellationToken = default)
    {
        var importedCurrencies = new List<Currency>(command.Currencies.Count);

        foreach (var dto in command.Currencies)
        {
            // An Id already in the repository is skipped silently, so re-importing the same
            // payload adds nothing and still succeeds.
            var exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (exists) continue;

            var currencyResult = await Currency.CreateAsync(
                _repository,
                dto.ToCreateCurrencyDto(),
                cancellationToken);

            // Returning here leaves importedCurrencies unsaved, so any earlier successes in this
            // batch are discarded too.
            if (currencyResult.IsFailure)
                return Result.Failure(currencyResult.Error); // early exit

            var currency = currencyResult.Value;
            // CreateAsync does not receive Id, Order or Code, so they are copied from the DTO
            // afterwards. A null Order keeps the value CreateAsync chose. For example, Order 3
            // overrides it, while null leaves it unchanged.
            currency.Id = dto.Id;
            currency.Order = dto.Order ?? currency.Order;
            currency.Code = dto.Code!;

            importedCurrencies.Add(currency);
        }

        // If every DTO was skipped, this adds an empty range and the call still returns Success.
        await _database.Currencies.AddRangeAsync(importedCurrencies, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
