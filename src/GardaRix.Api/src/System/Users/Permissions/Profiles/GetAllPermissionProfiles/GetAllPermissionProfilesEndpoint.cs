/*
 * Serves GET users/permission-profiles without authentication by executing the parameterless query
 * through FastEndpoints' command bus and writing back the full list of permission profiles.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Assets.Swagger;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.GetAllPermissionProfiles {
  public class GetAllPermissionProfilesEndpoint : EndpointWithoutRequest<IEnumerable<PermissionProfile>> {
    public override void Configure() {
      AllowAnonymous();
      Get("users/permission-profiles");
      Description(desc => desc
        .WithSummary("Get All Permission Profiles")
        .WithDescription("Get all permission profiles, including granted status, user profile, and permission item details.")
        .WithTags(LpApiSettings.Swagger.Groups.PermissionsProfiles)
      );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default) {
      var response = await new GetAllPermissionProfilesQuery().ExecuteAsync(cancellationToken);
      // Status 200 is sent unconditionally, so an empty table yields an empty JSON array rather
      // than a not-found response.
      await SendAsync(response, 200, default);
    }
  }
}
