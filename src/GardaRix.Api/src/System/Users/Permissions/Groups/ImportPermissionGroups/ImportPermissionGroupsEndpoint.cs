/*
 * Exposes bulk import of permission groups as a POST route. The bound command goes through the
 * command bus to its handler, and this endpoint only translates the Result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.ImportPermissionGroups;

public class ImportPermissionGroupsEndpoint
  : Endpoint<ImportPermissionGroupsCommand, Results<Ok, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Post(ApiRoutes.PermissionGroups.Import);
    Description(desc => desc.WithTags("Permission Groups").WithSummary("Import Permission Groups")
      .WithDescription(
        "Add a list of permission groups in bulk. Each permission group includes its designation, code, order, and other relevant details. The provided data is validated and saved to the system.")
    );
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPermissionGroupsCommand command, CancellationToken cancellationToken = default)
  {
    var response = await command.ExecuteAsync(cancellationToken);
    // Any failure from the import becomes problem details. Success returns 200 OK with no body, so
    // no Ids are sent back.
    return response.IsFailure ? response.ToProblemDetails() : TypedResults.Ok();
  }
}
