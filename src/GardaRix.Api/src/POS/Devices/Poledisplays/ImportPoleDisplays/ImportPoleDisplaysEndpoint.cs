/*
 * Exposes the import as an anonymous POST to poledisplays/import. It sends the bound command to
 * its handler and turns a failed result into problem details; otherwise it returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.ImportPoleDisplays;

public class ImportPoleDisplaysEndpoint : Endpoint<ImportPoleDisplaysCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("poledisplays/import");
        // With clearDefaults set to false, the framework's default endpoint metadata stays
        // alongside these tags and texts.
        Description(
            desc => desc
                .WithTags("Pole Displays")
                .WithSummary("Import Poledisplays")
                .WithDescription("Add a list of Poledisplay to the system"),
            clearDefaults: false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPoleDisplaysCommand command, CancellationToken cancellationToken = default)
    {
        // Dispatches through the FastEndpoints command bus to the registered handler for this
        // command.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
