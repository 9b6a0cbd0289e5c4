/*
 * Exposes terminal creation as an anonymous POST with no request body. It runs
 * CreateTerminalCommand and maps the Result either to 201 Created, whose body holds the new id, or
 * to problem details.
 */
using System.Threading;
using FastEndpoints;
using FluentValidation;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.Terminals.CreateTerminal;

public class CreateTerminalEndpoint : EndpointWithoutRequest<Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        Post("terminals/create");
        AllowAnonymous();
        Description(
            desc => desc
                .WithTags("Terminals")
                .WithSummary("Create a Terminal")
                .WithDescription("Applicable when using the terminal/station for the first time... Creates a new Terminal and its HardwareId")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // The command is sent through FastEndpoints' command bus, which runs
        // CreateTerminalCommandHandler.
        Result<Guid> result = await new CreateTerminalCommand().ExecuteAsync(cancellationToken);

        if (result.IsFailure) return result.ToProblemDetails();
        Guid newTerminalId = result.Value;

        // No location URI is given, so the 201 response carries only the body. The cast selects
        // the string overload of Created.
        return TypedResults.Created((string?)null, new AddEntityResponse(newTerminalId));
    }
}
