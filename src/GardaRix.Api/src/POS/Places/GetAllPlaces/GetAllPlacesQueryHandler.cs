/*
 * Builds a read-only query over places that loads each place's price type and movement type,
 * optionally narrows it to one id, and materialises it as a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Places.GetAllPlaces;

public class GetAllPlacesQueryHandler : ICommandHandler<GetAllPlacesQuery, IEnumerable<Place>>
{
    private readonly GardaRixDbContext _database;

    public GetAllPlacesQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<Place>> ExecuteAsync(
        GetAllPlacesQuery query,
        CancellationToken cancellationToken = default
    )
    {
        // No tracking suits a result that is only returned and never saved back.
        var places = _database.Places
            .Include(place => place.PriceType)
            .Include(place => place.MovementType)
            .AsNoTracking();

        // With a PlaceId, only places with that Id are kept, so the list may be empty, but it is
        // never null.
        if (query.PlaceId.HasValue)
        {
            places = places.Where(place => place.Id == query.PlaceId.Value);
        }

        var placesList = await places.ToListAsync(cancellationToken);

        return placesList;
    }
}
