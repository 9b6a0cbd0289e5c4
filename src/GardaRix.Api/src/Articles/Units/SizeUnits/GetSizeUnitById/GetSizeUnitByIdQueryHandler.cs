/*
 * Fetches a single size unit by id as an untracked entity and returns null when none matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.GetSizeUnitById;

public class GetSizeUnitByIdQueryHandler : ICommandHandler<GetSizeUnitByIdQuery, SizeUnit>
{
    private readonly GardaRixDbContext _database;

    public GetSizeUnitByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<SizeUnit> ExecuteAsync(GetSizeUnitByIdQuery query, CancellationToken cancellationToken = default)
    {
        // The id comparison runs in the database query; although the return type is SizeUnit, a
        // miss yields null.
        var priceType = await _database.SizeUnits
            .AsNoTracking()
            .FirstOrDefaultAsync(sizeUnit => sizeUnit.Id == query.Id, cancellationToken);
        return priceType;
    }
}
