/*
 * Exposes the terminal update as an anonymous PUT route and turns the handler's Result into an
 * HTTP answer: an empty 200 on success or a problem details response on failure.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Terminals.UpdateTerminal;

/// <summary>
/// Endpoint for updating an existing terminal.
/// </summary>
public class UpdateTerminalEndpoint : Endpoint<UpdateTerminalCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, an id segment that is not a GUID does not match this
        // route.
        Put("/terminals/{id:guid}");
        Description(desc => desc
            .WithTags("Terminals")
            .WithSummary("Update a Terminal")
            .WithDescription("Update a specific Terminal using its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdateTerminalCommand command, CancellationToken cancellationToken = default)
    {
        // Executing the command runs the handler registered for it, UpdateTerminalCommandHandler.
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        return TypedResults.Ok();
    }
}
