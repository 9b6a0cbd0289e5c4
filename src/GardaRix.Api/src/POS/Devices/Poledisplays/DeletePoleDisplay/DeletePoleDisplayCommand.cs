/*
 * Deletes a pole display through a command built on the shared DeleteEntityCommand. The handler
 * loads the row, refuses when it is missing or still referenced elsewhere, and otherwise removes
 * it and saves. Each early exit returns a failure Result and leaves the database untouched.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using FastEndpoints;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.DeletePoleDisplay;

public record DeletePoleDisplayCommand : DeleteEntityCommand;

/// <summary>
/// Handler for processing DeletePoleDisplayCommand request.
/// </summary>
public class DeletePoleDisplayCommandHandler : ICommandHandler<DeletePoleDisplayCommand, Result>
{
    private readonly IPoleDisplayRepository _poleDisplayRepository;
    private readonly GardaRixDbContext _database;

    public DeletePoleDisplayCommandHandler(IPoleDisplayRepository poleDisplayRepository, GardaRixDbContext database)
    {
        _poleDisplayRepository = poleDisplayRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeletePoleDisplayCommand command, CancellationToken cancellationToken = default)
    {
        // The row is loaded with tracking, unlike the read handlers, because Remove below needs an
        // entity the context is tracking.
        PoleDisplay? poleDisplay = await _database.PoleDisplays.FirstOrDefaultAsync(inputReaders => inputReaders.Id == command.Id, cancellationToken);

        if (poleDisplay == null)
        {
            return Result.EntityNotFound<PoleDisplay>(command.Id.ToString());
        }

        // The repository decides what counts as a reference. A referenced display yields
        // EntityInUse, so it is never removed while something still points to it.
        bool isReferenced = await _poleDisplayRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        // Remove only marks the entity as deleted. Nothing reaches the database until
        // SaveChangesAsync runs with the same context.
        _database.PoleDisplays.Remove(poleDisplay);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
