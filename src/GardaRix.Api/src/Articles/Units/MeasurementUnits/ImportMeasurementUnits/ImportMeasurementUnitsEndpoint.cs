/*
 * Exposes an unauthenticated POST on measurement-units/import. The bound
 * ImportMeasurementUnitsCommand runs through its handler, and the Result is mapped: failure goes
 * through ToProblemDetails, and success gives an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;

public class ImportMeasurementUnitsEndpoint : Endpoint<ImportMeasurementUnitsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("measurement-units/import");
        Description(desc => desc
            .WithTags("Measurement Units")
            .WithSummary("Import Measurement Units")
            .WithDescription("Add a list of Measurement Units to system")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportMeasurementUnitsCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // The command and its handler decide what an import accepts; this endpoint only translates
        // the outcome into an HTTP response.
        Domain.Results.Result result = await command.ExecuteAsync(cancellationToken);

        return result.IsFailure
            ? result.ToProblemDetails()
            : TypedResults.Ok();
    }
}
