/*
 * Exposes measurement unit creation as an anonymous POST endpoint that runs the command through
 * its handler. A failure Result is turned into problem details. On success it answers 201 Created
 * with the new Id in the body and no Location header.
 */
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.AddMeasurementUnit;

public class AddMeasurementUnitEndpoint : FastEndpoints.Endpoint<AddMeasurementUnitCommand, Microsoft.AspNetCore.Http.HttpResults.Results<
    Microsoft.AspNetCore.Http.HttpResults.Created<AddEntityResponse>,
    FastEndpoints.ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("articles/measurementunits");

        Description(desc => desc
            .WithTags("Measurement Units")
            .WithSummary("Add a Measurement Unit")
            .WithDescription("Add a new Measurement Unit to system")
        );
    }

    public override async Task<Microsoft.AspNetCore.Http.HttpResults.Results<
        Microsoft.AspNetCore.Http.HttpResults.Created<AddEntityResponse>, FastEndpoints.ProblemDetails>>
    ExecuteAsync(AddMeasurementUnitCommand command, CancellationToken cancellationToken = default)
    {
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        AddEntityResponse response = result.Value;

        // The cast selects the string overload of Created, because a bare null would be ambiguous
        // between the string and Uri overloads.
        return Microsoft.AspNetCore.Http.TypedResults.Created((string?)null, response);
    }
}
