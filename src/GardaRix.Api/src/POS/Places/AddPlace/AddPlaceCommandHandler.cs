/*
 * Creates a Place from an AddPlaceCommand and stores it. The command becomes a DTO, and
 * Place.CreateAsync checks it against the place repository and the price and movement type
 * lookups. A failure is returned as it is. Otherwise the entity is added to the context, saved,
 * and its id is returned.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Places.AddPlace;

public class AddPlaceCommandHandler : ICommandHandler<AddPlaceCommand, Result<AddEntityResponse>>
{
    private readonly IPlaceRepository _repository;
    private readonly PlaceReferences _placeDependencies;
    private readonly GardaRixDbContext _database;

    public AddPlaceCommandHandler(IPlaceRepository repository,IPriceTypeRepository PriceTypeRepository, IMovementTypeRepository MovementTypeRepository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
        // The price type and movement type repositories are used only through this PlaceReferences
        // object, which is handed to Place.CreateAsync.
        _placeDependencies = new PlaceReferences(PriceTypeRepository, MovementTypeRepository);
    }
    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPlaceCommand command, CancellationToken cancellationToken)
    {
        //Map Command to DTO
        var dto = command.ToDto();

        //Create Entity
        Result<Place> createPlace = await Place.CreateAsync(dto, _repository, _placeDependencies);
        
        // Returning here means a rejected place is never added to the context, so SaveChangesAsync
        // is not reached.
        if(createPlace.IsFailure)
            return Result.Failure<AddEntityResponse>(createPlace.Error);

        var newPlace = createPlace.Value;

        //Insert Entity
        await _database.Places.AddAsync(newPlace,cancellationToken);

        await _database.SaveChangesAsync();

        // The response is returned directly as Result<AddEntityResponse>, with no explicit success
        // wrapper around it.
        return new AddEntityResponse(newPlace.Id);
    }
}
