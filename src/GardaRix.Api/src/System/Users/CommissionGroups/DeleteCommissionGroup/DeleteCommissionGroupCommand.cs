/*
 * Deletes a commission group by id. The handler loads the entity and returns a not-found result if
 * it is absent, returns an in-use result when the repository reports references to it, and
 * otherwise removes and saves it. The checks run in that order, so a missing id never reaches the
 * reference query.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.DeleteCommissionGroup;

/// <summary>
/// All members, including Id, come from DeleteEntityCommand.
/// </summary>
public record DeleteCommissionGroupCommand :  DeleteEntityCommand;

public class DeleteCommissionGroupCommandHandler : ICommandHandler<DeleteCommissionGroupCommand, Result>
{
    private readonly ICommissionGroupRepository _commissionGroupRepository;
    private readonly GardaRixDbContext _database;

    public DeleteCommissionGroupCommandHandler(GardaRixDbContext database, ICommissionGroupRepository commissionGroupRepository)
    {
        _database = database;
        _commissionGroupRepository = commissionGroupRepository;
    }

    public async Task<Result> ExecuteAsync(DeleteCommissionGroupCommand command, CancellationToken cancellationToken = default)
    {
        // A tracked query, so the instance found here is the one later handed to Remove.
        var commissionGroup = await _database
            .CommissionGroups
            .FirstOrDefaultAsync(c => c.Id == command.Id, cancellationToken);

        if (commissionGroup is null)
        {
            return Result.EntityNotFound<CommissionGroup>(command.Id.ToString());
        }

        // Any reference reported here stops the delete before anything is staged or written.
        var hasDependents = await _commissionGroupRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (hasDependents)
        {
            return Result.EntityInUse;
        }

        _database.CommissionGroups.Remove(commissionGroup);
        
        // The removal is only staged until this call writes it.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
