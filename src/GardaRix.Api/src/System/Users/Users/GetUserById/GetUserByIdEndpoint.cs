/*
 * Serves GET users/{id:guid} without authentication. It binds the route Guid into a
 * GetUserByIdQuery and sends that query to its handler. A null user maps to 404, and otherwise the
 * full entity is returned with 200. Declaring the Results union lets both outcomes appear in the
 * endpoint metadata.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Users.GetUserById;

public class GetUserByIdEndpoint : Endpoint<GetUserByIdQuery, Results<Ok<User>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid route constraint keeps non-Guid segments from matching this route, so they
        // never reach ExecuteAsync.
        Get("users/{id:guid}");

        Description(desc =>
            desc.WithTags("Users")
                .WithSummary("Get User By Id")
                .WithDescription(
                    "Get a user by its unique identifier, including profile, commission group, contact information, access credentials, and other relevant details.")
        );
    }

    public override async Task<Results<Ok<User>, NotFound>> ExecuteAsync(GetUserByIdQuery query, CancellationToken cancellationToken = default)
    {
        User? data = await query.ExecuteAsync(cancellationToken);

        return data is null ? TypedResults.NotFound() : TypedResults.Ok(data);
    }
}
