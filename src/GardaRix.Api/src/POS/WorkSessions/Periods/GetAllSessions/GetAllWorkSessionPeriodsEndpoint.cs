/*
 * Serves an anonymous GET on worksessions/periods. FastEndpoints binds the optional Status and
 * Type query values into a GetAllWorkSessionPeriodsQuery, and ExecuteAsync hands that object to
 * the command bus.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.GetAllSessions;

public class GetAllWorkSessionPeriodsEndpoint : Endpoint<GetAllWorkSessionPeriodsQuery, IEnumerable<WorkSessionPeriod>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("worksessions/periods");
        Description(desc => desc
              .WithTags("Worksession Periods")
              .WithSummary("Get all Workession Periods")
              .WithDescription("Get a list of Worksession Periods according the filters")
          );
    }
    public override async Task<IEnumerable<WorkSessionPeriod>> ExecuteAsync(GetAllWorkSessionPeriodsQuery query, CancellationToken cancellationToken = default)
    {
        // The bound request is itself the command, so executing it dispatches to whatever handler
        // FastEndpoints has registered for it, and that handler's list is returned unchanged.
        var workSessionPeriods = await query.ExecuteAsync(cancellationToken);
        return workSessionPeriods;
    }
}
