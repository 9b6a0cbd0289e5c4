/*
 * Handles the update command for a commission group. It loads the row by Id, lets the entity apply
 * the command's DTO with the repository's help, and saves only if that step succeeds. A missing
 * row gives an entity-not-found result that carries the Id. A failed update passes its error on
 * unchanged.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.UpdateCommissionGroup;

public class UpdateCommissionGroupCommandHandler : ICommandHandler<UpdateCommissionGroupCommand, Result>
{
  private readonly ICommissionGroupRepository _repository;
  private readonly GardaRixDbContext _database;

  public UpdateCommissionGroupCommandHandler(GardaRixDbContext database, ICommissionGroupRepository repository)
  {
    _database = database;
    _repository = repository;
  }

  public async Task<Result> ExecuteAsync(UpdateCommissionGroupCommand command, CancellationToken cancellationToken = default)
  {
    CommissionGroup? CommissionGroup = await _database.CommissionGroups.FirstOrDefaultAsync(x =>
      x.Id == command.Id, cancellationToken);

    if (CommissionGroup is null) return Result.EntityNotFound<CommissionGroup>(command.Id.ToString());

    // The query above returns a tracked entity, so the changes this call makes are written by the
    // later SaveChangesAsync.
    var updateResult = await CommissionGroup.UpdateAsync(command.ToDto(), _repository);

    // Returning here skips SaveChangesAsync, so this handler stores nothing when the update is
    // rejected.
    if (updateResult.IsFailure) return Result.Failure(updateResult.Error);

    await _database.SaveChangesAsync(cancellationToken);

    return Result.Success();
  }
}
