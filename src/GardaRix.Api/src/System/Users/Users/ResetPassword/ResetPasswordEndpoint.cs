/*
 * Exposes the password reset as an anonymous PUT route. It turns the command's Result into either
 * an empty 200 response or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.ResetPassword;

public class ResetPasswordEndpoint : Endpoint<ResetPasswordCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint keeps non-GUID IDs from matching this route, and the segment name
        // binds to UserId on the command.
        Put("users/{UserId:guid}/reset-password");
        Description(desc => desc
            .WithTags(UserEndpointTags.Users)
            .WithSummary("Reset User Password")
            .WithDescription(
                "Reset a user's password by providing the user ID, old password, and new password. If the operation fails, a problem detail is returned; otherwise, a success response is sent."),
            false
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ResetPasswordCommand command,
        CancellationToken cancellationToken = default)
    {
        // Sends the command through the FastEndpoints command bus to its registered handler.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
