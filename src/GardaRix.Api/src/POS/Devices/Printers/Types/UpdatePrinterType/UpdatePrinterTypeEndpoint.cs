/*
 * Exposes printer-type updates as PUT printers/types/{id}, with no authentication required. The
 * bound command is sent through FastEndpoints' command execution to its registered handler. A
 * failed Result becomes a problem-details response, while success returns 200 with no body.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using FastEndpoints;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.UpdatePrinterType;

public class UpdatePrinterTypeEndpoint: Endpoint<UpdatePrinterTypeCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint keeps non-GUID ids from matching this route; the id is bound onto
        // the command's Id, which the handler looks up.
        Put("printers/types/{id:guid}");
        Description(desc => desc
            .WithTags("Printer Types")
            .WithSummary("Update a Printers type")
            .WithDescription("Update a specific Printers Type by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdatePrinterTypeCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
