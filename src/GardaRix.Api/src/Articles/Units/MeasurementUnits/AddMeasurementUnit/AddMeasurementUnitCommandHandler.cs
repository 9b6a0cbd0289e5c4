/*
 * Creates a measurement unit through the domain factory, which receives the repository. It then
 * adds and saves the unit and returns its Id wrapped in an AddEntityResponse. A failed creation
 * returns the factory's error and writes nothing.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.AddMeasurementUnit;

public class AddMeasurementUnitCommandHandler(
    IMeasurementUnitRepository repository,
    GardaRixDbContext database
) : FastEndpoints.ICommandHandler<AddMeasurementUnitCommand, Result<AddEntityResponse>>
{
    readonly IMeasurementUnitRepository _repository = repository;
    readonly GardaRixDbContext _database = database;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddMeasurementUnitCommand command,
        CancellationToken cancellationToken)
    {
        var createMeasurementUnitResult = await MeasurementUnit.CreateAsync(command.ToDto(), _repository);
        if (createMeasurementUnitResult.IsFailure)
        {
            // The error is rewrapped with the response type so it matches this method's return
            // type.
            return Result.Failure<AddEntityResponse>(createMeasurementUnitResult.Error);
        }

        MeasurementUnit newMeasurementUnit = createMeasurementUnitResult.Value;
        await _database.MeasurementUnits.AddAsync(newMeasurementUnit, cancellationToken);
        await _database.SaveChangesAsync();

        // The response becomes a successful Result implicitly through the typed assignment.
        Result<AddEntityResponse> result = new AddEntityResponse(newMeasurementUnit.Id);
        return result;
    }
}
