/*
 * Accepts an anonymous POST of movement types to import and turns the command's Result into an
 * HTTP reply. The validator checks the list first. ExecuteAsync then sends the command to its
 * handler. A failed Result is converted by ToProblemDetails, and success returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.MovimentTypes.ImportMovementTypes;
public class ImportPrintersEndpoint : Endpoint<ImportMovementTypesCommand, Results<Ok, ProblemDetails>>
{
    #region Configuration

    public override void Configure()
    {
        AllowAnonymous();

        // This route uses the singular movementtype, while the get routes use movementtypes.
        Post("movementtype/import");
        Description(desc => desc
            .WithTags("Movement Types")
            .WithSummary("Import Movement Types")
            .WithDescription("Add a list of Movement Types to the system")
        );
    }

    #endregion

    #region Handler

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportMovementTypesCommand command,
        CancellationToken cancellationToken = default)
    {
        // Execute the command
        Result result = await command.ExecuteAsync(cancellationToken);

        // Return result
        return result.IsFailure
            ? result.ToProblemDetails()
            : TypedResults.Ok();
    }

    #endregion
}
