/*
 * Exposes opening a terminal session as an anonymous POST that sends the command to its handler
 * and returns 201 Created with the new session id, or a problem response.
 */
using GardaRix.Api.Features.POS.WorkSessions.Periods.OpenDay;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using FastEndpoints;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.OpenTerminalSession;

public class OpenWorkSessionPeriodSessionEndpoint
: Endpoint<OpenTerminalSessionCommand, Results<Created<AddEntityResponse>, ProblemDetails>>

{
    public override void Configure()
    {
        AllowAnonymous();
        Post("worksessions/periods/open-session");
        Description(desc => desc
        .WithTags("Worksession Periods")
        .WithSummary("Open Worksession Period Terminal")
        .WithDescription("Open a Worksession Period Terminal if there isn't an Open Terminal and has an Open Day"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(OpenTerminalSessionCommand command, CancellationToken cancellationToken = default)
    {
        // Dispatches to OpenTerminalSessionCommandHandler; its failures, such as no open day or an
        // already open session, come back as problem details.
        Result<Guid> result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        Guid newResourceId = result.Value;

        // With no location URI, the session id reaches the client only through the response body.
        return TypedResults.Created((string?)null, new AddEntityResponse(newResourceId));
    }
}
