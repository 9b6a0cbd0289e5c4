/*
 * Fetches a single place by id without tracking, together with its price type and movement type,
 * and returns null when no row matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Places.GetPlaceById;

public class GetPlaceByIdQueryHandler : ICommandHandler<GetPlaceByIdQuery, Place?>
{
    private readonly GardaRixDbContext _database;

    public GetPlaceByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Place?> ExecuteAsync(
        GetPlaceByIdQuery query,
        CancellationToken cancellationToken = default
    )
    {
        // FirstOrDefaultAsync yields null when nothing matches, which the endpoint turns into a
        // 404.
        var place = await _database
            .Places.Include(place => place.PriceType)
            .Include(place => place.MovementType)
            .AsNoTracking()
            .Where(x => x.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return place;
    }
}
