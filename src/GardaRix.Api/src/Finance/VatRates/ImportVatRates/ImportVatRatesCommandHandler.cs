/*
 * Inserts each imported VAT rate whose Id is not already stored, and skips rows whose Id exists.
 * Each entity is built through VatRate.CreateAsync, then its identity, order, code and audit
 * fields are overwritten from the row. All new entities are saved in one SaveChangesAsync call.
 */
using FastEndpoints;
using JetBrains.Annotations;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.VatRates.ImportVatRates;

[UsedImplicitly]
public class ImportVatRatesCommandHandler(IVatRateRepository repository,
    GardaRixDbContext database) : ICommandHandler<ImportVatRatesCommand, Result>
{
    public async Task<Result> ExecuteAsync(ImportVatRatesCommand command,
        CancellationToken cancellationToken = default)
    {
        // Capacity is the full row count, although skipped rows leave it partly unused.
        var ImportedVatRates = new List<VatRate>(command.VatRates.Count);

        foreach (var dto in command.VatRates)
            if (!await repository.ExistsAsync(dto.Id, cancellationToken))
            {
                var result = await VatRate.CreateAsync(dto.ToCreateVatRateDto(), repository);
                // Returning here happens before AddRangeAsync and SaveChangesAsync, so entities
                // built for earlier rows are not added.
                if (result.IsFailure)
                    return Result.Failure(result.Error);

                var vatRate = result.Value;
                vatRate.Id = dto.Id;
                // A null Order keeps the factory's value; missing audit ids become Guid.Empty and
                // missing timestamps the local DateTime.Now.
                vatRate.Order = dto.Order ?? vatRate.Order;
                vatRate.Code = dto.Code;
                vatRate.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
                vatRate.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;
                vatRate.CreatedAt = dto.CreatedAt ?? DateTime.Now;
                vatRate.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
                vatRate.CreatedBy = dto.CreatedBy ?? Guid.Empty;
                vatRate.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
                ImportedVatRates.Add(vatRate);
            }

        await database.VatRates.AddRangeAsync(ImportedVatRates, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
