/*
 * Serves GET worksessions/movements by running an empty query through the command bus and sending
 * back, without filtering, the list of movement entities its handler returns.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.GetAllWorkSessionMovements;

public class GetAllWorkSessionMovementsEndpoint : EndpointWithoutRequest<IEnumerable<WorkSessionMovement>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("worksessions/movements");

        Description(
            desc => desc
                .WithTags("Worksession Movements")
                .WithSummary("Get all Worksessions movement")
                .WithDescription("Get a list of Workessions Movement"),

            clearDefaults: false
        );
    }
    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query has no fields, so a new instance is created here instead of being bound from
        // the request.
        var response = await new GetAllWorkSessionMovementsQuery().ExecuteAsync(cancellationToken);

        await SendAsync(response);
    }

}
