/*
 * Deletes a place by id in three steps: load it from the database context, stop if the repository
 * reports it as referenced elsewhere, then remove it and save. Failures come back as Result values
 * rather than exceptions, so callers branch on the result.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Places.DeletePlace;

public class DeletePlaceCommandHandler : ICommandHandler<DeletePlaceCommand, Result>
{
    private readonly IPlaceRepository _placeRepository;
    private readonly GardaRixDbContext _database;

    public DeletePlaceCommandHandler(IPlaceRepository placeRepository, GardaRixDbContext database)
    {
        _placeRepository = placeRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(
        DeletePlaceCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // The entity is loaded through the context so that Remove below can mark it for deletion.
        var place = await _database.Places.FirstOrDefaultAsync(
            places => places.Id == command.Id,
            cancellationToken
        );

        if (place == null)
        {
            return Result.EntityNotFound<Domain.Entities.Place>(command.Id.ToString());
        }

        // Check if the place is referenced by other entities
        var isReferenced = await _placeRepository.IsReferencedAsync(
            command.Id,
            cancellationToken
        );

        // A referenced place is left untouched and reported as in use, and nothing is saved.
        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        _database.Places.Remove(place);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
