/*
 * Serves an anonymous GET that binds the last path segment to GetTerminalByHardwareIdQuery.Id. It
 * sends the query through the FastEndpoints command bus to its registered handler, and returns 404
 * for a null result or 200 with the terminal as the body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Terminals.GetTerminalByHardwareId;

public class GetTerminalByHardwareIdEndpoint : Endpoint<GetTerminalByHardwareIdQuery, Results<Ok<Terminal>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The route has no constraint, so any text segment reaches the handler as the Id string.
        Get("terminals/hardwareid/{id}");
        Description(desc =>
            desc
                .WithTags("Terminals")
                .WithSummary("Get a HardwareID by Terminal ID")
                .WithDescription("Get a HardwareId by Terminal's unique identifier")
        );
    }

    public override async Task<Results<Ok<Terminal>, NotFound>> ExecuteAsync(
        GetTerminalByHardwareIdQuery query,
        CancellationToken cancellationToken = default
    )
    {
        var result = await query.ExecuteAsync(cancellationToken);

        return result is not null
            ? TypedResults.Ok(result)
            : TypedResults.NotFound();
    }
}
