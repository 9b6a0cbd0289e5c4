/*
 * Looks up a single measurement unit by Id without change tracking, and returns null when no row
 * matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.GetMeasurementUnitById;

public class GetMeasurementUnitByIdQueryHandler(GardaRixDbContext database)
    : ICommandHandler<GetMeasurementUnitByIdQuery, MeasurementUnit?>
{
    public async Task<MeasurementUnit?> ExecuteAsync(GetMeasurementUnitByIdQuery query, CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync returns at most one row, and a missing row yields null, which the
        // endpoint turns into 404.
        MeasurementUnit? result = await database.MeasurementUnits
            .AsNoTracking()
            .FirstOrDefaultAsync(measurementUnit => measurementUnit.Id == query.Id, cancellationToken);

        return result;
    }
}
