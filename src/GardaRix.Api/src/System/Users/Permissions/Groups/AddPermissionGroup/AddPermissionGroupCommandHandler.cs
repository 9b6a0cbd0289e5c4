/*
 * Creates a permission group. The domain factory builds the entity from the command's DTO, the
 * context adds and saves it, and the new Id is returned. If the factory fails, its error is passed
 * on and nothing is added to the context.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.AddPermissionGroup;

public class AddPermissionGroupCommandHandler : ICommandHandler<AddPermissionGroupCommand, Result<AddEntityResponse>>
{
  private readonly IPermissionGroupRepository _repository;
  private readonly GardaRixDbContext _database;

  public AddPermissionGroupCommandHandler(GardaRixDbContext database, IPermissionGroupRepository repository)
  {
    _database = database;
    _repository = repository;
  }

  public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPermissionGroupCommand command, CancellationToken cancellationToken)
  {
    var createResult = await PermissionGroup.CreateAsync(command.ToDto(), _repository, cancellationToken);
    if (createResult.IsFailure)
      return Result.Failure<AddEntityResponse>(createResult.Error);

    var newGroup = createResult.Value;

    await _database.PermissionGroups.AddAsync(newGroup, cancellationToken);
    await _database.SaveChangesAsync(cancellationToken);

    // The Id is read after SaveChangesAsync, so a key generated on insert is already set. The
    // response converts implicitly into a successful Result.
    return new AddEntityResponse(newGroup.Id);
  }
}
