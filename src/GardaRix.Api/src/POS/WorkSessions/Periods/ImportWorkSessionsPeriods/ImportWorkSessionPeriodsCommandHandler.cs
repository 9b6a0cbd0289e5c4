/*
 * Imports a batch of work session periods. Each incoming item is looked up by Id through the
 * repository, and only items not already stored are mapped to WorkSessionPeriod entities. All new
 * entities are then added to the DbContext and saved in a single SaveChangesAsync call. Existing
 * ids are skipped silently, and the handler returns success however many rows were inserted.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.ImportWorkSessionsPeriods;

public class ImportWorkSessionPeriodsCommandHandler : ICommandHandler<ImportWorkSessionPeriodsCommand, Result>
{
    private readonly IWorkSessionPeriodRepository _repository;
    private readonly GardaRixDbContext _database;

    public ImportWorkSessionPeriodsCommandHandler(IWorkSessionPeriodRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ImportWorkSessionPeriodsCommand command, CancellationToken cancellationToken = default)
    {
        // Capacity is sized for the case where every item in the batch is new.
        var ImportedWorkSessionPeriods = new List<WorkSessionPeriod>(command.WorkSessionPeriods.Count);

        foreach (var dto in command.WorkSessionPeriods)
        {
            // One awaited lookup per item, run in sequence; a match drops that item without
            // raising an error.
            var exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                // Missing audit timestamps fall back to the server's local time, and missing audit
                // ids fall back to Guid.Empty. The integer Type and Status values are cast
                // straight to the domain enums.
                var WorkSessionPeriod = new WorkSessionPeriod
                {
                    Id = dto.Id,
                    Type = (Domain.Enums.WorkSessionPeriodType)dto.Type,
                    Status = (Domain.Enums.WorkSessionPeriodStatus)dto.Status,
                    Designation = dto.Designation,
                    StartDate = dto.StartDate,
                    EndDate = dto.EndDate,
                    CreatedAt = dto.CreatedAt ?? DateTime.Now,
                    CreatedBy = dto.CreatedBy ?? Guid.Empty,
                    CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                    UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                    UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                    UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                    ParentId = dto.ParentId,
                    Notes = dto.Notes
                };

                ImportedWorkSessionPeriods.Add(WorkSessionPeriod);
            }
        }

        // Nothing is written until SaveChangesAsync. If every item already existed, an empty range
        // is added and the method still returns success.
        await _database.WorkSessionPeriods.AddRangeAsync(ImportedWorkSessionPeriods, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
