using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.System.PreferenceParameters.UpdatePreferencesparameter;

/// <summary>
/// Represents a command to update an preference parameter.
/// </summary>
public class UpdatePreferenceParameterCommand : ICommand<Result>
{
    /// <summary>
    /// Id is bound from the {id:guid} route segment, and the New* properties come from the request.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }

    /// <summary>
    /// Any New* value may be null. All of them are handed as they are to UpdateAsync through
    /// GetUpdatePreferenceParameterDto.
    /// </summary>
    public uint? NewOrder { get; set; }

    public string? NewCode { get; set; }

    public string? NewValue { get; set; }

    public string? NewNotes { get; set; }

    /// <summary>
    /// The argument order must match the positional parameters of UpdatePreferenceParameterDto.
    /// </summary>
    public UpdatePreferenceParameterDto GetUpdatePreferenceParameterDto() =>
        new(
            Id, NewOrder, NewCode, NewValue, NewNotes
        );
}

/// <summary>
/// Handles requests to update an preference parameter in the database.
/// </summary>
public class UpdatePreferenceParameterCommandHandler(
    IPreferenceParameterRepository repository,
    GardaRixDbContext database)
    : ICommandHandler<UpdatePreferenceParameterCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        UpdatePreferenceParameterCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // Check if the preference parameter exists.
        var preferencParameter = await database.PreferenceParameters
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        // The entity is loaded with tracking so that changes made by UpdateAsync are written by
        // SaveChangesAsync. An unknown Id returns EntityNotFound, which the endpoint turns into
        // problem details.
        if (preferencParameter is null)
        {
            return Result.EntityNotFound<Domain.Entities.PreferenceParameter>(command.Id.ToString());
        }

        // Attempt to update the preference parameter.
        var updateResult = await preferencParameter.UpdateAsync(
            command.GetUpdatePreferenceParameterDto(), repository);
        // On failure the handler returns before SaveChangesAsync, so nothing is persisted.
        if (updateResult.IsFailure)
        {
            return Result.Failure(updateResult.Error);
        }

        // Save changes to the database
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

/// <summary>
/// Defines the configuration for the Update Preference Parameter endpoint.
/// </summary>
public class UpdatePreferenceParameterEndpoint : Endpoint<UpdatePreferenceParameterCommand,
        Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a non-GUID id does not match this route.
        Put("preferenceparameters/{id:guid}");
        Description(desc =>
            desc.WithTags("Preference Parameters")
                .WithSummary("Update Preference Parameter")
                .WithDescription("Updating a system preference parameter by its unique identifier, including its order, code, value, and notes."));
    }

    /// <summary>
    /// This method handles the HTTP request to update a preference parameter.
    /// </summary>
    /// <param name="command">Command containing the preference parameter data to be updated.</param>
    /// <param name="cancellationToken">System level cancellation token, automatically sent by ASP.NET Core</param>
    /// <returns>HTTP response indicating the success or failure of the operation.</returns>
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdatePreferenceParameterCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // The command bus runs UpdatePreferenceParameterCommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
