/*
 * Accepts POST users/import without authentication, binding an ImportUsersCommand, and sends it to
 * its handler, which returns a Result. A failed Result is converted to ProblemDetails by the
 * ToProblemDetails extension. Success returns a plain 200 with no body.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.ImportUsers;

public class ImportUsersEndpoint : Endpoint<ImportUsersCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {

        AllowAnonymous();

        Post("users/import");

        Description(desc =>
            desc.WithTags("Users")
                .WithSummary("Import Users")
                .WithDescription(
                    "Add a list of users to the system. " +
                    "Each user includes profile, name, contact information, commission group, credentials, and other optional details. " +
                    "The provided data is validated and saved to the system.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportUsersCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // Only IsFailure decides the response, and nothing from a successful Result is sent back
        // to the caller.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
