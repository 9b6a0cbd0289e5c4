/*
 * Deletes a VAT rate in three steps: load it by Id, stop if the repository reports it as
 * referenced, then remove it and save.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatRates.DeleteVatRate;

public class DeleteVatRateCommandHandler(IVatRateRepository vatRateRepository, GardaRixDbContext database) : ICommandHandler<DeleteVatRateCommand, Result>
{
    public async Task<Result> ExecuteAsync(DeleteVatRateCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded with tracking so that Remove below marks this instance for deletion.
        VatRate? vatrates = await database
            .VatRates
            .FirstOrDefaultAsync(VatRate => VatRate.Id == command.Id, cancellationToken);

        if (vatrates is null)
        {
            // A missing Id returns not-found before the reference check runs.
            return Result.EntityNotFound<VatRate>(command.Id.ToString());
        }

        // Checked before removing, so a rate still in use is left untouched and reported as in
        // use.
        bool isReferenced = await vatRateRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        database.VatRates.Remove(vatrates);
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
