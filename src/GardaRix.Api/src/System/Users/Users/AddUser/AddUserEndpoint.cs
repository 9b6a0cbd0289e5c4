/*
 * Exposes user creation as POST users. The bound command goes through the command bus to its
 * handler, and the outcome becomes either problem details or a 201 Created response whose body
 * holds the new id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.AddUser;

public class AddUserEndpoint : Endpoint<AddUserCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("users");
        Description(desc =>
            desc.WithTags("Users")
                .WithSummary("Add User")
                .WithDescription("Add a new user by specifying profile, name, contact information, commission group, and other optional details. The user is created and returned in the response.")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddUserCommand command, CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);

        if (response.IsFailure)
            return response.ToProblemDetails();

        var value = response.Value!;
        // No location URI is supplied, so the caller gets the new user's id from the response
        // body.
        return TypedResults.Created<AddEntityResponse>(default(string), value);
    }
}
