/*
 * Serves every commission group on an anonymous GET by sending a new query through the command bus
 * and writing the handler's list straight to the response, with no paging or filtering.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.GetAllCommissionGroups;

public class GetAllCommissionGroupsEndpoint : EndpointWithoutRequest<IEnumerable<CommissionGroup>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("users/commission-groups");
        Description(desc => desc
            .WithTags("Commission Groups")
            .WithSummary("Get All Commission Groups") 
            .WithDescription("Get all commission groups, including their designation, code, order, and commission percentage.")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query has no parameters, so a fresh instance is enough to reach the handler.
        var commissionGroups = await new GetAllCommissionGroupsQuery().ExecuteAsync(cancellationToken);

        await SendAsync(commissionGroups);
    }
}
