/*
 * Exposes an unauthenticated DELETE on articles/measurementunits/{id}. The bound command is run
 * through its handler, and the Result is mapped to HTTP: any failure becomes ProblemDetails, and
 * success becomes an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.DeleteMeasurementUnit;

public class DeleteMeasurementUnitEndpoint : Endpoint<DeleteMeasurementUnitCommand, Results<
    Ok,
    ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint makes non-GUID ids fail route matching, so they never reach the
        // handler.
        Delete("articles/measurementunits/{id:guid}");
        Description(desc => desc
            .WithTags("Measurement Units")
            .WithSummary("Delete a Measurement Unit")
            .WithDescription("Remove in the system a specific Measurement Unit")
        );
    }

    public override async Task<Results<
        Ok,
        ProblemDetails>>
    ExecuteAsync(DeleteMeasurementUnitCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
