/*
 * Applies an update to one stored pole display. It loads the entity by id, lets the entity apply
 * and check the changes with the repository's help, and saves only when that succeeds. Not-found
 * and rejected updates come back as failure results.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.UpdatePoleDisplay;


public class UpdatePoleDisplayCommandHandler(
    IPoleDisplayRepository repository,
    GardaRixDbContext database)
    : ICommandHandler<UpdatePoleDisplayCommand, Result>
{
    private readonly IPoleDisplayRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdatePoleDisplayCommand command, CancellationToken cancellationToken = default)
    {
        // The entity is loaded through the context so it is change-tracked, and the later
        // SaveChangesAsync writes whatever UpdateAsync set on it.
        PoleDisplay? poledisplay = await _database.PoleDisplays.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (poledisplay is null)
        {
            return Result.EntityNotFound<PoleDisplay>(command.Id.ToString());
        }

        Result validationResult = await poledisplay.UpdateAsync(
            command.GetUpdatePoleDisplayDto(),
            _repository);

        if (validationResult.IsFailure)
        {
            // Returns before SaveChangesAsync, so a rejected update writes nothing to the
            // database.
            return Result.Failure(validationResult.Error);
        }

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
