/*
 * Updates one permission group. The handler loads the group as a tracked entity and applies the
 * request through the entity's own UpdateAsync, which also receives the repository. It then saves,
 * so EF Core writes whatever UpdateAsync changed. An unknown Id yields an entity-not-found result.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.UpdatePermissionGroup;

public class UpdatePermissionGroupCommandHandler(GardaRixDbContext database, IPermissionGroupRepository repository) : ICommandHandler<UpdatePermissionGroupCommand, Result>
{
    private readonly IPermissionGroupRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdatePermissionGroupCommand command, CancellationToken cancellationToken = default)
    {
        // The query is tracked on purpose, because SaveChanges below only detects changes on
        // entities the context tracks.
        var permissionGroup = await _database.PermissionGroups.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        if (permissionGroup is null)
            return Result.EntityNotFound<PermissionGroup>(command.Id.ToString());

        var response = await permissionGroup.UpdateAsync(command.ToDto(), _repository);
        // The handler returns before SaveChanges, so changes from a failed update are not written
        // by this handler.
        if (response.IsFailure)
            return Result.Failure(response.Error);

        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
