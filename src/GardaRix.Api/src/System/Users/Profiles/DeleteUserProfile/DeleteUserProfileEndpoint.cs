/*
 * Exposes the delete command over HTTP DELETE without authentication. It sends the command through
 * the FastEndpoints command bus and maps the returned Result to either a 200 response or a problem
 * response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Profiles.DeleteUserProfile;

public class DeleteUserProfileEndpoint : Endpoint<
    DeleteUserProfileCommand,
    Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means routing rejects a non-GUID id before this endpoint runs.
        Delete("users/profiles/{id:guid}");
        Description(desc => desc
            .WithTags("User Profiles")
            .WithSummary("Delete User Profile")
            .WithDescription("Delete a user profile by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteUserProfileCommand command,
        CancellationToken cancellationToken = default)
    {
        // Dispatches to the registered DeleteUserProfileCommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
