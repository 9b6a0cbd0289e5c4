/*
 * Exposes user updates as an anonymous PUT on users/{id}. It dispatches the command to
 * UpdateUserCommandHandler and maps its Result to an empty 200 response or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.UpdateUser;

public class UpdateUserEndpoint : Endpoint<UpdateUserCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // Only GUID values match the id segment, so other values never reach the handler.
        Put("users/{id:guid}");
        Description(desc => desc
            .WithTags(UserEndpointTags.Users)
            .WithSummary("Update User")
            .WithDescription(
                "Update a user by its unique identifier, including profile, commission group, name, contact information, address, contract date, language, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent."),
            false
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdateUserCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // Failures, such as a user not found or a rejected update, become problem details
            // instead of throwing.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
