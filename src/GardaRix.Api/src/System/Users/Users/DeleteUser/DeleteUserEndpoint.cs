/*
 * Serves user deletion as DELETE users/{id:guid}. FastEndpoints binds the route id into
 * DeleteUserCommand and runs its handler. A failed Result becomes problem details, and success
 * returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.DeleteUser;

public class DeleteUserEndpoint : Endpoint<DeleteUserCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint stops a non-guid id from matching this route, so the handler never
        // sees one.
        Delete("users/{id:guid}");
        Description(desc => desc
            .WithTags("Users")
            .WithSummary("Delete User")
            .WithDescription("Delete a user by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteUserCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
