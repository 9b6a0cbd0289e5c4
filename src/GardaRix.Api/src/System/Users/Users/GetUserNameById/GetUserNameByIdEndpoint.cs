/*
 * Serves GET users/{id:guid}/name without authentication and answers with only the user's Name. It
 * reuses GetUserByIdQuery and its handler, so the whole user with Profile and CommissionGroup is
 * loaded first. Everything except Name is then dropped.
 */
using FastEndpoints;

using GardaRix.Api.Features.System.Users.Users.GetUserById;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.GetUserNameById;

public class GetUserNameByIdEndpoint : Endpoint<GetUserByIdQuery, Results<Ok<string>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("users/{id:guid}/name");

        Description(desc =>
            desc.WithTags("Users")
                .WithSummary("Get User Name By Id")
                .WithDescription(
                    "Get the name of a user by its unique identifier. " +
                    "If the user does not exist, a not found response is returned.")
        );
    }

    public override async Task<Results<Ok<string>, NotFound>> ExecuteAsync(GetUserByIdQuery query, CancellationToken ct)
    {
        Domain.Entities.User? data = await query.ExecuteAsync(ct);

        // The null check comes before Name is read, so a missing user becomes 404 and data is
        // never dereferenced while null.
        return data is null ? TypedResults.NotFound() : TypedResults.Ok(data.Name);
    }
}
