/*
 * Exposes the association removal as an anonymous HTTP DELETE, sends the bound command to its
 * handler and turns the outcome into 200 or 404.
 */
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.RemoveEntityAssociatedPrinter;

public class RemoveEntityAssociatedPrinterEndpoint
    : Endpoint<
        RemoveEntityAssociatedPrinterCommand,
        Results<Ok, NotFound>
    >
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint keeps non-GUID segments from matching this route, so they never
        // reach the handler.
        Delete("printers/associations/{EntityId:guid}");
        Description(desc =>
            desc.WithTags("Printers")
                .WithSummary("remove the association of an entity to a printer")
                .WithDescription(
                    "Deletes the association of a Family, Subfamily or Article with a printer"
                )
        );
    }

    public override async Task<Results<Ok, NotFound>> ExecuteAsync(
        RemoveEntityAssociatedPrinterCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Every failure becomes 404, since not found is the only failure the handler returns.
        if (result.IsFailure)
            return TypedResults.NotFound();

        return TypedResults.Ok();
    }
}
