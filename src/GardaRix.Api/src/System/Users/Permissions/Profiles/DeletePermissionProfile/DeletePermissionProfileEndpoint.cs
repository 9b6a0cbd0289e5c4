using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.DeletePermissionProfile;

/// <summary>
/// Represents an endpoint responsible for handling the deletion of a permission profile by its unique identifier.
/// This endpoint processes HTTP DELETE requests and maps them to the corresponding command to delete a permission
/// profile from the system.
/// </summary>
public class DeletePermissionProfileEndpoint : Endpoint<
    DeletePermissionProfileCommand,
    Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid route constraint rejects non-GUID segments during routing, so the handler only
        // receives well-formed IDs bound to the command's Id.
        Delete("users/permissions/profiles/{id:guid}");
        Description(desc => desc
            .WithTags("Permission Profiles")
            .WithSummary("Delete Permission Profile")
            .WithDescription("Delete a permission profile by its unique identifier. " +
                           "If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePermissionProfileCommand command,
        CancellationToken cancellationToken = default)
    {
        Result commandResult = await command.ExecuteAsync(cancellationToken);
        if (commandResult.IsFailure)
        {
            return commandResult.ToProblemDetails();
        }

        // Success returns 200 with no body. A profile that is not found goes through the
        // ProblemDetails branch above.
        return TypedResults.Ok();
    }
}
