/*
 * Exposes permission group creation as a POST route. It sends the bound command to its handler and
 * turns the Result into either a created response or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.AddPermissionGroup;

public class AddPermissionGroupEndpoint
  : Endpoint<AddPermissionGroupCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Post(ApiRoutes.PermissionGroups.Create);
    Description(desc => desc.WithTags("Permission Groups").WithSummary("Add Permission Group")
      .WithDescription(
        "Add a new permission group by specifying its designation, optional notes, and deletion status. The permission group is created and returned in the response.")
    );
  }

  public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddPermissionGroupCommand command,
    CancellationToken cancellationToken)
  {
    var response = await command.ExecuteAsync(cancellationToken);
    // Passing a null location gives a 201 Created with no Location header. The body holds the
    // AddEntityResponse with the new group's Id.
    return response.IsFailure ? response.ToProblemDetails() : TypedResults.Created((string?)null, response.Value);
  }
}
