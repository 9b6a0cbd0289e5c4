/*
 * Exposes permission group deletion as a DELETE route whose command carries the Id. It forwards
 * the command through the command bus and answers 200 OK or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.DeletePermissionGroup;

public class DeletePermissionGroupEndpoint
  : Endpoint<DeletePermissionGroupCommand, Results<Ok, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Delete(ApiRoutes.PermissionGroups.Delete);
    Description(desc => desc.WithTags("Permission Groups").WithSummary("Delete Permission Group").WithDescription(
      "Delete a permission group by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
    );
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePermissionGroupCommand command, CancellationToken cancellationToken = default)
  {
    var response = await command.ExecuteAsync(cancellationToken);
    // Not-found and in-use results from the handler both take the failure branch and become
    // problem details.
    return response.IsFailure ? response.ToProblemDetails() : TypedResults.Ok();
  }
}
