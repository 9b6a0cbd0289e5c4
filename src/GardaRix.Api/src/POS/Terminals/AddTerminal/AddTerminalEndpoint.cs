/*
 * Exposes terminal creation as an anonymous POST to terminals that sends the bound command to its
 * handler and answers 201 Created with the new id or a ProblemDetails failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Terminals.AddTerminal;

public class AddTerminalEndpoint : Endpoint<AddTerminalCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("terminals");
        Description(desc => desc.WithTags("Terminals")
            .WithSummary("Add a new Terminal")
            .WithDescription("Add a new Terminal to the system"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddTerminalCommand command,
        CancellationToken cancellationToken = default)
    {
        var commandResult = await command.ExecuteAsync(cancellationToken);
        if (commandResult.IsFailure)
            return commandResult.ToProblemDetails();

        var response = commandResult.Value;

        // The cast picks the string overload of Created; with a null location the 201 carries the
        // body but no Location header.
        return TypedResults.Created((string?)null, response);
    }
}
