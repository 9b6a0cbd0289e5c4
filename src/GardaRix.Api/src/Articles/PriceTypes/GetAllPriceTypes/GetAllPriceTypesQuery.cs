/*
 * Defines the query for all price types, which takes no parameters, and its handler, which reads
 * the whole PriceTypes table in one round trip.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.PriceTypes.GetAllPriceTypes;

public class GetAllPriceTypesQuery : ICommand<IEnumerable<PriceType>>;

public class GetAllPriceTypesQueryHandler : ICommandHandler<GetAllPriceTypesQuery, IEnumerable<PriceType>>
{
    private readonly GardaRixDbContext _database;

    public GetAllPriceTypesQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<PriceType>> ExecuteAsync(GetAllPriceTypesQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking is used because these entities are only serialized, never changed, so the
        // context does not need to track them. ToListAsync loads the rows before the method
        // returns.
        List<PriceType> priceTypes = await _database.PriceTypes
            .AsNoTracking()
            .ToListAsync(cancellationToken);
        return priceTypes;
    }
}
