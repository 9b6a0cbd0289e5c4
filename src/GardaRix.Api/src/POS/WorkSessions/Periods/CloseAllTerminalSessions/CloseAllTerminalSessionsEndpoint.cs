/*
 * Exposes a PUT route that closes all open terminal sessions and answers with 200 OK or problem
 * details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseAllTerminalSessions;

public class CloseAllTerminalSessionsEndpoint : EndpointWithoutRequest<Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("worksessions/periods/close-all-sessions");
        Description(desc => desc
            .WithTags("Worksession Periods")
            .WithSummary("Close all Terminal Sessions")
            .WithDescription("Close all terminals with open sessions"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // The request-free command is dispatched through the FastEndpoints command bus to its
        // registered handler, which does all the work.
        Result result = await new CloseAllTerminalSessionsCommand().ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            // A failed Result is turned into a problem-details response instead of OK.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
