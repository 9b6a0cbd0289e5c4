/*
 * Exposes the pole display delete as an HTTP DELETE route. It binds the id into a
 * DeletePoleDisplayCommand, runs it through its handler and turns the Result into either 200 with
 * no body or a ProblemDetails response.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.DeletePoleDisplay;

/// <summary>
/// Endpoint responsible for deleting a PoleDisplay by its unique identifier.
/// </summary>
public class DeletePoleDisplayEndpoint : Endpoint<DeletePoleDisplayCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint means a non-GUID id never matches this route, so the handler only
        // ever sees well-formed ids.
        Delete("poledisplays/{id:guid}");
        Description(desc => desc.WithTags("PoleDisplays")
            .WithSummary("Delete a Poledisplay")
            .WithDescription("Remove a specific Poledisplay in the system "));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeletePoleDisplayCommand command,
        CancellationToken cancellationToken = default)
    {
        // The command is dispatched to DeletePoleDisplayCommandHandler, which does the lookup,
        // reference check and removal.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // Both not found and in use come back through this path, and ToProblemDetails decides
            // the status and body for each.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
