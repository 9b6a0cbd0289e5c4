using FastEndpoints;
using FluentValidation;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.PreferenceParameters.ImportPreferenceParameters;

/// <summary>
/// Represents a command to import system preference parameters.
/// </summary>
public class ImportPreferenceParametersCommand : ICommand<Result>
{
    /// <summary>
    /// The validator rejects a null or empty list and any item whose Id is Guid.Empty.
    /// </summary>
    public List<ImportPreferenceParameterDto> PreferenceParameters { get; set; }
}

/// <summary>
/// Handles requests to update system preference parameters in the database.
/// </summary>
public class ImportPreferenceParametersCommandHandler(
    GardaRixDbContext database) : ICommandHandler<ImportPreferenceParametersCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        ImportPreferenceParametersCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // All parameters are loaded with tracking in a single query, so the value assignments
        // below are detected by SaveChangesAsync.
        var existingParameters = await database.PreferenceParameters
            .ToListAsync(cancellationToken);

        foreach (var parameter in command.PreferenceParameters)
        {
            // An Id with no match is skipped silently and is neither created nor reported. If an
            // Id appears twice, the later value wins. Each lookup scans the whole loaded list.
            var existingParameter = existingParameters.FirstOrDefault(x => x.Id == parameter.Id);
            if (existingParameter is not null)
            {
                existingParameter.Value = parameter.Value;
            }
        }

        // One SaveChangesAsync writes every change together. Success is returned even when no Id
        // matched.
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

/// <summary>
/// Validator for the ImportPreferenceParametersCommand command.
/// </summary>
public class ImportPreferenceParametersCommandValidator : Validator<ImportPreferenceParametersCommand>
{
    public ImportPreferenceParametersCommandValidator()
    {
        // NotEmpty also fails when the list is null.
        RuleFor(x => x.PreferenceParameters)
            .NotEmpty()
            .WithMessage("Parameters list cannot be empty.");

        RuleForEach(x => x.PreferenceParameters).ChildRules(parameter =>
        {
            // Only Guid.Empty is rejected here. A non-empty Id that does not exist still passes
            // validation and is ignored by the handler.
            parameter.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Parameter ID cannot be empty.");
        });
    }
}

/// <summary>
/// Endpoint for importing system preference parameters.
/// </summary>
public class ImportPreferenceParametersEndpoint : Endpoint<ImportPreferenceParametersCommand,
    Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("preference-parameters/import");
        Description(desc =>
            desc.WithTags("Preference Parameters")
                .WithSummary("Import Preference Parameters")
                .WithDescription("Add a list of system preference parameters to the system. The provided parameters are validated and saved to the system."));
    }

    /// <summary>
    /// This method handles the HTTP request to import preference parameters.
    /// </summary>
    /// <param name="command">Command containing the preference parameter data to be updated.</param>
    /// <param name="cancellationToken">System level cancellation token, automatically sent by ASP.NET Core</param>
    /// <returns>HTTP response indicating the success or failure of the operation.</returns>
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportPreferenceParametersCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // Validation has already run, so the command always has a non-empty list here.
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
