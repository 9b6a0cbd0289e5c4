/*
 * Imports permission groups in one batch. For each incoming group the handler checks whether that
 * Id already exists and skips it if so. Otherwise it builds the entity through the domain factory
 * and then overwrites the Id, Order and Code with the imported values. All new groups are added
 * and saved in a single SaveChanges call at the end.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.ImportPermissionGroups;

public class ImportPermissionGroupsCommandHandler(IPermissionGroupRepository repository, GardaRixDbContext database) : ICommandHandler<ImportPermissionGroupsCommand, Result>
{
    private readonly IPermissionGroupRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportPermissionGroupsCommand command, CancellationToken cancellationToken = default)
    {
        var importedPermissionGroups = new List<PermissionGroup>(command.PermissionGroups.Count);

        foreach (var dto in command.PermissionGroups)
        {
            // Groups whose Id is already stored are skipped silently rather than updated, so
            // re-running the same import adds nothing new.
            var exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                var result = await PermissionGroup.CreateAsync(dto.ToCreatePermissionGroupDto(), _repository, cancellationToken);
                // The handler returns on the first failure, before AddRangeAsync. None of the
                // groups built earlier in the loop are added or saved.
                if (result.IsFailure)
                    return Result.Failure(result.Error);

                var newPermissionGroup = result.Value;
                // The factory is given only designation, notes and deleted flag, so the imported
                // Id and Code are set afterwards, keeping ids stable across systems.
                newPermissionGroup.Id = dto.Id;
                // A null Order keeps whatever Order the factory assigned, so imported groups
                // without an order still get one.
                newPermissionGroup.Order = dto.Order ?? newPermissionGroup.Order;
                newPermissionGroup.Code = dto.Code;
                importedPermissionGroups.Add(newPermissionGroup);
            }
        }

        // An empty list is valid here; the handler still calls SaveChanges and reports success.
        await _database.PermissionGroups.AddRangeAsync(importedPermissionGroups, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
