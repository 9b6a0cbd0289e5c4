/*
 * Deletes one measurement unit only after two checks pass: the unit must exist, and the repository
 * must report that nothing references it. A missing unit gives an entity-not-found result carrying
 * the Id as text. A referenced unit gives EntityInUse. Otherwise the row is removed, the change is
 * saved, and Success is returned.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.DeleteMeasurementUnit;

public class DeleteMeasurementUnitCommandHandler(
    IMeasurementUnitRepository measurementUnitRepository,
    GardaRixDbContext database
) : ICommandHandler<DeleteMeasurementUnitCommand, Domain.Results.Result>
{
    public async Task<Domain.Results.Result> ExecuteAsync(DeleteMeasurementUnitCommand command, CancellationToken cancellationToken = default)
    {
        // The load is tracked so this same instance can be handed to Remove below.
        var measurementUnit = await database.MeasurementUnits.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (measurementUnit is null)
        {
            return Domain.Results.Result.EntityNotFound<Domain.Entities.MeasurementUnit>(command.Id.ToString());
        }

        // This check runs only after the existence check, so an unknown Id reports not-found
        // rather than in-use.
        var isUsed = await measurementUnitRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isUsed)
        {
            return Domain.Results.Result.EntityInUse;
        }

        database.MeasurementUnits.Remove(measurementUnit);
        await database.SaveChangesAsync(cancellationToken);

        return Domain.Results.Result.Success();
    }
}
