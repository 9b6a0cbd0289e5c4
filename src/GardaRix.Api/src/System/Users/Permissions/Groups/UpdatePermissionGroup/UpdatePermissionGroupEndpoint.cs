/*
 * Exposes the permission-group update over HTTP PUT. The endpoint dispatches the bound command to
 * its handler through the FastEndpoints command bus. A failed Result becomes a problem-details
 * response, and success returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.UpdatePermissionGroup;

public class UpdatePermissionGroupEndpoint : Endpoint<UpdatePermissionGroupCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid route constraint means a non-GUID id does not match this route at all, so the
        // handler never sees a malformed id.
        Put("users/permission-groups/{id:guid}");
        Description(desc => desc.WithTags("Permission Groups")
            .WithSummary("Update Permission Group")
            .WithDescription("Update a permission group by its unique identifier, including its order, code, designation, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdatePermissionGroupCommand command, CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);
        // Failures are turned into problem details by the shared extension.
        return response.IsFailure ? response.ToProblemDetails() : TypedResults.Ok();
    }
}
