/*
 * Imports measurement units in one batch. Each record whose Id is not yet stored goes through the
 * domain creation rules, then takes the imported identity fields, and all new entities are saved
 * in a single SaveChanges call. Records whose Id already exists are skipped silently.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;
using GardaRix.Domain.Results;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;

public class ImportMeasurementUnitsCommandHandler(
    IMeasurementUnitRepository repository,
    GardaRixDbContext database
) : ICommandHandler<ImportMeasurementUnitsCommand, Result>
{
    private readonly IMeasurementUnitRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(
        ImportMeasurementUnitsCommand command,
        CancellationToken cancellationToken = default
    )
    {
        List<MeasurementUnit> importedMeasurementUnits = new(command.MeasurementUnits.Count);

        foreach (ImportMeasurementUnitDto dto in command.MeasurementUnits)
        {
            // Each record costs one existence check by Id, so a batch of 50 units makes 50
            // repository lookups before anything is written.
            bool alreadyExists = await _repository.ExistsAsync(dto.Id, cancellationToken);

            if (!alreadyExists)
            {
                var entityOrError = await MeasurementUnit.CreateAsync(
                    dto.ToCreateMeasurementUnitDto(),
                    _repository,
                    cancellationToken
                );

                // This returns before saving, so one invalid record means no unit from the batch
                // is stored.
                if (entityOrError.IsFailure)
                    return Result.Failure(entityOrError.Error);

                MeasurementUnit entity = entityOrError.Value;

                // The values from CreateAsync are overwritten here, so the stored Id is the
                // imported one; Order keeps the created default only when the record gives none.
                entity.Id = dto.Id;
                entity.Order = dto.Order ?? entity.Order;
                entity.Code = dto.Code;

                importedMeasurementUnits.Add(entity);
            }
        }

        // If every record already existed, this adds an empty range and the call still returns
        // success.
        await _database.MeasurementUnits.AddRangeAsync(importedMeasurementUnits, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
