/*
 * Incoming places whose id already exists are skipped. The others are built through
 * Place.CreateAsync so the usual creation rules apply, and their ids and values are then
 * overwritten with the imported ones. Every new place is saved in one call after the loop.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Places.ImportPlaces;

/// <summary>
/// Adds the places that are not in the system yet, keeping their ids, order, code and designation.
/// </summary>
public class ImportPlacesCommandHandler(
    IPlaceRepository repository,
    IPriceTypeRepository priceTypeRepository,
    IMovementTypeRepository movementTypeRepository,
    GardaRixDbContext database) : ICommandHandler<ImportPlacesCommand, Result>
{
    /// <summary>
    /// Built once per handler from the price type and movement type repositories and shared by
    /// every CreateAsync call.
    /// </summary>
    private readonly PlaceReferences _placeReferences = new(priceTypeRepository, movementTypeRepository);

    public async Task<Result> ExecuteAsync(ImportPlacesCommand command, CancellationToken cancellationToken = default)
    {
        List<Place> importedPlaces = new(command.Places.Count);

        foreach (ImportPlaceDto dto in command.Places)
        {
            if (await repository.ExistsAsync(dto.Id, cancellationToken))
            {
                continue;
            }

            Result<Place> result = await Place.CreateAsync(dto.ToCreatePlaceDto(), repository, _placeReferences, cancellationToken);
            if (result.IsFailure)
            {
                // The first failed creation returns its error, and nothing from the batch is
                // saved.
                return Result.Failure(result.Error);
            }

            Place place = result.Value;
            // Imported Id, Code and Designation replace what CreateAsync set. Order is replaced
            // only when given, so a null Order keeps the value CreateAsync chose.
            place.Id = dto.Id;
            place.Order = dto.Order ?? place.Order;
            place.Code = dto.Code!;
            place.Designation = dto.Designation!;
            importedPlaces.Add(place);
        }

        // Single save for the whole batch; with nothing new it still returns Success.
        await database.Places.AddRangeAsync(importedPlaces, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
