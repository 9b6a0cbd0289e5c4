/*
 * Exposes the bulk import at POST users/permission-profiles/import without authentication, runs
 * the command through its handler and maps the Result to HTTP: a failure becomes ProblemDetails
 * through ToProblemDetails, and success becomes an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Assets.Swagger;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.ImportPermissionProfiles {
  public class ImportPermissionProfilesEndpoint : Endpoint<ImportPermissionProfilesCommand, Results<Ok, ProblemDetails>> {
    public override void Configure() {
      AllowAnonymous();
      Post("users/permission-profiles/import");
      Description(desc => desc
        .WithSummary("Import Permission Profiles")
        .WithDescription("Add a list of permission profiles in bulk. Each permission profile includes the user profile, permission item, and granted status. The provided data is validated and saved to the system.")
        .WithTags(LpApiSettings.Swagger.Groups.PermissionsProfiles)
      );
    }

    /// <summary>
    /// FastEndpoints applies the command validator before this method runs, so rows that fail its
    /// rules are rejected with a validation error instead of reaching the handler.
    /// </summary>
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPermissionProfilesCommand command, CancellationToken cancellationToken = default) {
      var result = await command.ExecuteAsync(cancellationToken);
      if (result.IsFailure) {
        return result.ToProblemDetails();
      }

      return TypedResults.Ok();
    }
  }
}
