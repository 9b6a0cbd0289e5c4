/*
 * Handles an update-currency command by loading the currency by id, letting the entity apply the
 * command's changes with the repository passed in, and saving only when that succeeds. Failures
 * come back as Result values rather than exceptions, so the endpoint can turn them into responses.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Currencies.UpdateCurrency;

public class UpdateCurrencyCommandHandler(ICurrencyRepository repository,
GardaRixDbContext database) : ICommandHandler<
                UpdateCurrencyCommand,
                Result>
{
    private readonly ICurrencyRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateCurrencyCommand command, CancellationToken cancellationToken = default)
    {

        // The entity is loaded through the DbContext, so changes applied to it below are picked up
        // by SaveChangesAsync.
        var currency = await _database.Currencies.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (currency == null)
        {
            return Result.EntityNotFound<Currency>(command.Id.ToString());
        }

        var result = await currency.UpdateAsync(command.GetUpdateCurrencyDto(), _repository);

        if (result.IsFailure)
        {
            return Result.Failure(result.Error);
        }

        // This is reached only on success, so a rejected update is never saved by this handler.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
