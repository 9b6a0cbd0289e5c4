/*
 * Deletes a permission group by Id, using the shared delete command shape. The handler first loads
 * the row, then asks the repository whether anything still refers to it. It removes and saves the
 * row only when both checks pass.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.DeletePermissionGroup;

public record DeletePermissionGroupCommand : DeleteEntityCommand;

public class DeletePermissionGroupCommandHandler : ICommandHandler<DeletePermissionGroupCommand, Result>
{
  private readonly IPermissionGroupRepository _permissionGroupRepository;
  private readonly GardaRixDbContext _database;

  public DeletePermissionGroupCommandHandler(GardaRixDbContext database, IPermissionGroupRepository PermissionGroupRepository)
  {
    _database = database;
    _permissionGroupRepository = PermissionGroupRepository;
  }

  public async Task<Result> ExecuteAsync(DeletePermissionGroupCommand command, CancellationToken cancellationToken = default)
  {
    var PermissionGroup = await _database.PermissionGroups.FirstOrDefaultAsync(c => c.Id == command.Id, cancellationToken);

    // The existence check runs first, so an unknown Id reports not-found without the reference
    // lookup ever running.
    if (PermissionGroup is null)
      return Result.EntityNotFound<Domain.Entities.PermissionGroup>(command.Id.ToString());
    var isReferenced = await _permissionGroupRepository.IsReferencedAsync(command.Id, cancellationToken);

    // A referenced group is kept, the in-use result is returned, and no change is saved.
    if (isReferenced)
      return Result.EntityInUse;

    _database.PermissionGroups.Remove(PermissionGroup);
    await _database.SaveChangesAsync(cancellationToken);

    return Result.Success();
  }
}
