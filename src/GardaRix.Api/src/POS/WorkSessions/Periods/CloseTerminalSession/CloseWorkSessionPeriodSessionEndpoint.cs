/*
 * Exposes terminal-session closing as an anonymous PUT route. The body binds to
 * CloseTerminalSessionCommand, with an optional Amount and Notes. The command runs through
 * FastEndpoints' command bus, and its Result becomes either 200 OK or problem details.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseTerminalSession;
public class CloseWorkSessionPeriodSessionEndpoint : Endpoint<CloseTerminalSessionCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // This route starts with "worksessions", while close-day uses "worksession"; clients must
        // call each path exactly as written.
        Put("worksessions/periods/close-session");
    
        Description(desc =>
        {
            desc.WithTags("Worksession Periods")
               .WithSummary("Close the open Worksessions Terminal")
               .WithDescription("Close the terminal session in use");
        });
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CloseTerminalSessionCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Any failed Result goes through ToProblemDetails; success gives an empty 200.
        return result switch
        {
            _ when result.IsFailure => result.ToProblemDetails(),
            _ => TypedResults.Ok()
        };
    }
}
