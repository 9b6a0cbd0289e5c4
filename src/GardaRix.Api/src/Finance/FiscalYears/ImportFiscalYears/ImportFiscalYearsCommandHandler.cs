/*
 * Imports a batch of fiscal years with a single save. Each DTO whose Id is not already in the
 * repository is built through FiscalYear.CreateAsync, so domain creation rules apply, and then
 * overwritten with the DTO's id, code, flags and audit fields. Entities are only collected in
 * memory and are added and saved together after the loop, so a creation failure returns early with
 * nothing from the batch written.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Repositories;

namespace GardaRix.Api.Features.Finance.FiscalYears.ImportFiscalYears;

public class ImportFiscalYearsCommandHandler(IFiscalYearRepository repository, GardaRixDbContext database) : ICommandHandler<ImportFiscalYearsCommand, Result>
{
    private readonly IFiscalYearRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportFiscalYearsCommand command, CancellationToken cancellationToken = default)
    {
        var importedFiscalYears = new List<FiscalYear>(command.FiscalYears.Count);

        foreach (ImportFiscalYearDto dto in command.FiscalYears)
        {
            // Ids that already exist are skipped without error, so sending the same batch again
            // adds nothing new.
            bool exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                var createResult = await FiscalYear.CreateAsync(dto.ToCreateFiscaYearDto(), _repository);
                if (createResult.IsFailure)
                {
                    // Stops at the first failure; fiscal years built earlier in this batch are
                    // discarded because nothing has been added to the context yet.
                    return Result.Failure(createResult.Error);
                }

                FiscalYear syncAccountingConfiguration = createResult.Value;
                // Replaces the id assigned during creation, so imported rows keep the identifiers
                // sent by the caller.
                syncAccountingConfiguration.Id = dto.Id;
                syncAccountingConfiguration.Order = dto.Order ?? syncAccountingConfiguration.Order;
                syncAccountingConfiguration.Code = dto.Code;
                syncAccountingConfiguration.SeriesForEachTerminal = dto.SeriesForEachTerminal;
                syncAccountingConfiguration.IsDeleted = dto.IsDeleted;
                // Missing timestamps fall back to the server's local time, and missing user and
                // location ids below fall back to Guid.Empty.
                syncAccountingConfiguration.CreatedAt = dto.CreatedAt ?? DateTime.Now;
                syncAccountingConfiguration.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
                syncAccountingConfiguration.CreatedBy = dto.CreatedBy ?? Guid.Empty;
                syncAccountingConfiguration.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
                syncAccountingConfiguration.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
                syncAccountingConfiguration.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

                importedFiscalYears.Add(syncAccountingConfiguration);
            }
        }

        await _database.FiscalYears.AddRangeAsync(importedFiscalYears, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
