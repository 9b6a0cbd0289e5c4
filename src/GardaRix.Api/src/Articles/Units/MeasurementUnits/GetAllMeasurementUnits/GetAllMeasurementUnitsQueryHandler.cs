/*
 * Reads all measurement units from the database in one query and returns them as a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.GetAllMeasurementUnits;

public class GetAllMeasurementUnitsQueryHandler(GardaRixDbContext database)
    : ICommandHandler<GetAllMeasurementUnitsQuery, IEnumerable<MeasurementUnit>>
{
    public async Task<IEnumerable<MeasurementUnit>> ExecuteAsync(
        GetAllMeasurementUnitsQuery query,
        CancellationToken cancellationToken = default)
    {
        // AsNoTracking is used because the entities are only read and serialized, so the context
        // does not need to track changes to them.
        var result = await database.MeasurementUnits
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return result;
    }
}
