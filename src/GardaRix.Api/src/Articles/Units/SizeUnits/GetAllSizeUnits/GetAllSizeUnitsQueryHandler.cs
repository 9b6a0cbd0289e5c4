/*
 * Reads the whole size unit table as untracked entities and returns them as a list, with no
 * filtering, ordering or paging.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.GetAllSizeUnits;

public class GetAllSizeUnitsQueryHandler : ICommandHandler<GetAllSizeUnitsQuery, IEnumerable<SizeUnit>>
{
    private readonly GardaRixDbContext _database;

    public GetAllSizeUnitsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<SizeUnit>> ExecuteAsync(GetAllSizeUnitsQuery query, CancellationToken cancellationToken = default)
    {
        var priceTypeDtos = await _database.SizeUnits
            .AsNoTracking()
            .ToListAsync(cancellationToken);
        return priceTypeDtos;
    }
}
