/*
 * Imports a batch of commission groups and skips any whose id already exists. Each new row is
 * built through CommissionGroup.CreateAsync, then given the imported id, code, order and
 * timestamps. All new rows are added together and saved in one SaveChangesAsync call. The first
 * creation failure returns at once, before anything is added or saved, so a failing batch writes
 * nothing.
 */
using FastEndpoints; 
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.ImportCommissionGroups;

public record ImportCommissionGroupsCommand(List<ImportCommissionGroupDto> CommissionGroups) : ICommand<Result>;

public class ImportCommissionGroupsCommandHandler : ICommandHandler<ImportCommissionGroupsCommand, Result>
{
    private readonly ICommissionGroupRepository _repository;
    private readonly GardaRixDbContext _database;
    public ImportCommissionGroupsCommandHandler(ICommissionGroupRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ImportCommissionGroupsCommand command, CancellationToken cancellationToken = default)
    {
        var importedCommissionGroups = new List<CommissionGroup>(command.CommissionGroups.Count);
        foreach (var dto in command.CommissionGroups)
        {
            // This runs one existence query per row against stored data only; two rows sharing an
            // id within the same batch are not compared here.
            if (!await _repository.ExistsAsync(dto.Id, cancellationToken))
            {
                var commissionGroupResult = await CommissionGroup.CreateAsync(_repository, dto.ToCreateCommissionGroupDto(), cancellationToken);

                if (commissionGroupResult.IsFailure) return Result.Failure(commissionGroupResult.Error);

                var commissionGroup = commissionGroupResult.Value;

                commissionGroup.Id = dto.Id;
                // For example, a null Order keeps whatever CreateAsync assigned, while Order 3
                // replaces it.
                commissionGroup.Order = dto.Order ?? commissionGroup.Order;
                commissionGroup.Code = dto.Code;
                // Missing timestamps fall back to local time from DateTime.Now, not UTC.
                commissionGroup.CreatedAt = dto.CreatedAt ?? DateTime.Now;
                commissionGroup.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;

                importedCommissionGroups.Add(commissionGroup);
            }
        }

        // When every row already exists the list is empty, and the save has nothing new to insert.
        await _database.CommissionGroups.AddRangeAsync(importedCommissionGroups, cancellationToken);

        await _database.SaveChangesAsync(cancellationToken);


        return Result.Success();
    }
}
