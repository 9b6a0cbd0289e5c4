/*
 * Serves every permission group on a GET route. It runs the list query through the command bus and
 * sends the entities as the response body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.GetAllPermissionGroups;

public class GetAllPermissionGroupsEndpoint
  : EndpointWithoutRequest<IEnumerable<PermissionGroup>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get(ApiRoutes.PermissionGroups.GetAll);
    Description(desc => desc.WithTags("Permission Groups").WithSummary("Get All Permission Groups")
      .WithDescription(
        "Get all permission groups, including their designation, code, and order.")
    );
  }

  public override async Task HandleAsync(CancellationToken cancellationToken = default)
  {
    var PermissionGroups = await new GetAllPermissionGroupsQuery().ExecuteAsync(cancellationToken);
    // The entities are serialized directly, with no DTO in between, so each of their public
    // properties appears in the response.
    await SendAsync(PermissionGroups);
  }
}
