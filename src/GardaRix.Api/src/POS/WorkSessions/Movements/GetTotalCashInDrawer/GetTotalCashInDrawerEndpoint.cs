/*
 * Returns the current cash total for the terminal named in the route. The query goes through the
 * command bus. A null result means the terminal was not found and becomes a 404; any number is
 * returned as a 200.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.GetTotalCashInDrawer;

public class GetTotalCashInDrawerEndpoint : Endpoint<GetTotalCashInDrawerQuery, Results<Ok<decimal>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("worksessions/movements/total-cash-in-drawer/{TerminalId}");

        Description(
            desc => desc
                .WithTags("Worksession Movements")
                .WithSummary("Get the Total of Cash Drawer Movement in a Terminal")
                .WithDescription("Calculate total in movement  in the Cash Drawer of a specific terminal"),

            clearDefaults: false
        );
    }

    public override async Task<Results<Ok<decimal>, NotFound>> ExecuteAsync(GetTotalCashInDrawerQuery query, CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);

        // Only null maps to 404, so a terminal with no cash movements still returns 200 with
        // whatever total the repository gives.
        if (!response.HasValue)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(response.Value);
    }
}
