/*
 * Serves GET users/{id:guid}/permissions without authentication and sends the route Guid to the
 * GetUserPermissionsQuery handler. The handler returns null only when the user does not exist, and
 * that becomes 404. An existing user with no granted permissions still gets 200 with an empty
 * list.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Http.HttpResults;

using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.GetUserPermissions;

public class GetUserPermissionsEndpoint
    : Endpoint<GetUserPermissionsQuery, Results<Ok<IEnumerable<string>>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("users/{id:guid}/permissions");

        Description(desc =>
            desc.WithTags("Terminals")
                .WithSummary("Get User Permissions")
                .WithDescription(
                    "Get all permissions associated with a user by their unique identifier. " +
                    "Returns a list of permission tokens or a not found response if the user does not exist.")
        );
    }

    public override async Task<Results<Ok<IEnumerable<string>>, NotFound>> ExecuteAsync(GetUserPermissionsQuery query, CancellationToken cancellationToken = default)
    {
        IEnumerable<string>? permissions = await query.ExecuteAsync(cancellationToken);

        // The null check is what tells an unknown user apart from a user with no permissions.
        return permissions is null ? TypedResults.NotFound() : TypedResults.Ok(permissions);
    }
}
