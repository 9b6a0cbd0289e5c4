/*
 * Handles the add-VAT-rate command. It builds the entity through the domain factory, which is
 * given the repository for its checks, then stores the entity and returns its new Id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.VatRates.AddVatRate;

public class AddVatRateCommandHandler(
    GardaRixDbContext database,
    IVatRateRepository repository) : ICommandHandler<AddVatRateCommand, Result<AddEntityResponse>>
{
    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddVatRateCommand command, CancellationToken cancellationToken = default)
    {
        Result<VatRate> vatRateResult = await VatRate.CreateAsync(command.ToDto(), repository);
        if (vatRateResult.IsFailure)
        {
            // A failed creation returns its error before anything is added, so nothing is written.
            return Result.Failure<AddEntityResponse>(vatRateResult.Error);
        }

        VatRate newVatRate = vatRateResult.Value;

        await database.VatRates.AddAsync(newVatRate, cancellationToken);
        // The row reaches the database only on this save, because AddAsync only starts tracking
        // it.
        await database.SaveChangesAsync(cancellationToken);

        // The response is converted implicitly to the handler's result type.
        return new AddEntityResponse(newVatRate.Id);
    }
}
