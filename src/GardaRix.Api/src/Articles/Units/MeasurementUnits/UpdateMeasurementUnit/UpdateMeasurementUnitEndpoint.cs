/*
 * Updates one measurement unit through PUT. The endpoint sends the bound command to its handler.
 * The handler loads the entity, applies the domain update rules, and saves it, and any failure
 * Result becomes a ProblemDetails response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Units.MeasurementUnits.UpdateMeasurementUnit;
using Microsoft.EntityFrameworkCore;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Repositories;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.UpdateMeasurementUnit;

public class UpdateMeasurementUnitCommandHandler(
    IMeasurementUnitRepository repository,
    GardaRixDbContext database
) : ICommandHandler<UpdateMeasurementUnitCommand, Result>
{
    private readonly IMeasurementUnitRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(
        UpdateMeasurementUnitCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // Loaded through the DbContext so the entity is tracked; SaveChanges then writes any
        // changes that UpdateAsync made.
        var entity = await _database.MeasurementUnits.FirstOrDefaultAsync(
            x => x.Id == command.Id,
            cancellationToken);

        // When no unit has this Id, the handler returns a not-found Result and does no write.
        if (entity is null)
            return Result.EntityNotFound<Domain.Entities.MeasurementUnit>(command.Id.ToString());

        // The update checks run against the repository before anything is saved; no cancellation
        // token is passed here.
        var updateEntityResultOrError = await entity.UpdateAsync(command.GetUpdateSizeUnitDto(), _repository);

        if (updateEntityResultOrError.IsFailure)
            return Result.Failure(updateEntityResultOrError.Error);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class UpdateSizeUnitEndpoint : Endpoint<UpdateMeasurementUnitCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The {id:guid} route value binds to the command's Id, so only GUID-shaped ids reach this
        // endpoint.
        Put("articles/measurementunits/{id:guid}");

        Description(desc => desc
            .WithSummary("Update a Measurement Unit")
            .WithDescription("Update a specific Measurement Unit by its unique identifier")
            .WithTags("Measurement Units"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateMeasurementUnitCommand command,
    CancellationToken cancellationToken = default)
    {
        // The FastEndpoints command bus sends the command to the
        // UpdateMeasurementUnitCommandHandler registered for it.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
