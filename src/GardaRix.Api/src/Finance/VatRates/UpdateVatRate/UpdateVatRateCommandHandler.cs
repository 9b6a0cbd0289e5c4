/*
 * Loads a VAT rate by Id, applies the command's changes through the entity's own UpdateAsync, and
 * saves them with SaveChangesAsync. A missing Id yields an entity-not-found result, and a failed
 * update returns its error without saving.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatRates.UpdateVatRate;

public class UpdateVatRateCommandHandler(
    IVatRateRepository repository,
    GardaRixDbContext database
    ) : ICommandHandler<UpdateVatRateCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        UpdateVatRateCommand command,
        CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync returns null rather than throwing when no row matches.
        var vatRate = await database.VatRates
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (vatRate is null)
            return Result.EntityNotFound<VatRate>(command.Id.ToString());

        var updateResult = await vatRate.UpdateAsync(command.GetUpdateVatRateDto(), repository);

        if (updateResult.IsFailure)
            return Result.Failure(updateResult.Error);

        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
