/*
 * Exposes an anonymous GET on worksessions/periods/lastday that takes no request data. It builds a
 * fresh GetLastClosedDayQuery and returns the period its handler finds: the most recently updated
 * closed Day period.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.GetLastDayClosedId;

public class GetLastClosedDayIdEndpoint : EndpointWithoutRequest<WorkSessionPeriod>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("worksessions/periods/lastday");
        Description(desc => desc
            .WithTags("Worksession Periods")
            .WithSummary("Get last Closed Day")
            .WithDescription("Get the last Closed Worksession Period Day")
            );
    }
    public override async Task<WorkSessionPeriod> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // Holds the whole period entity from the handler, not an id. It is null when no closed Day
        // period exists, and it is passed straight through.
        var lastOpenDayId = await new GetLastClosedDayQuery().ExecuteAsync(cancellationToken);
        return lastOpenDayId;

    }
}
