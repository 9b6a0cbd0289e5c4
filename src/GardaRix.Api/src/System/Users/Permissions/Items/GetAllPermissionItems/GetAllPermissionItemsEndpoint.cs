/*
 * Returns every permission item as a 200 response by running the get-all query through the command
 * bus.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.GetAllPermissionItems;

public class GetAllPermissionItemsEndpoint : EndpointWithoutRequest<IEnumerable<PermissionItem>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("users/permission-items");
        Description(desc => desc.WithTags("Permission Items")
            .WithSummary("Get All Permission Items")
            .WithDescription("Get all permission items, including their token, code, order, designation, and associated permission group."));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var response = await new GetAllPermissionItemsQuery().ExecuteAsync(cancellationToken);
        // An empty table still yields 200 with an empty collection.
        await SendAsync(response, 200);
    }
}
