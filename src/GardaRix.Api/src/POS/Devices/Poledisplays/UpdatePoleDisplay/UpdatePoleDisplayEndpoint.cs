/*
 * Exposes the update as an anonymous PUT to poledisplays/{id}, with the id bound into the command.
 * A failed result from the handler becomes problem details; otherwise an empty 200 is returned.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.UpdatePoleDisplay;

public class UpdatePoleDisplayEndpoint : Endpoint<UpdatePoleDisplayCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid route constraint only matches a GUID, so any other id never reaches this
        // endpoint.
        Put("poledisplays/{id:guid}");
        Description(
            desc => desc
                .WithTags("PoleDisplays")
                .WithSummary("Update a Poledisplay")
                .WithDescription("Update a specific Poledisplay by its unique identifier"),
            clearDefaults: false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdatePoleDisplayCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // Both not-found and rejected-update failures from the handler go through this same
            // conversion.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
