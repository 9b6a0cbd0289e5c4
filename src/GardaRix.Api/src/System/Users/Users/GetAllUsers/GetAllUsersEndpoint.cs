/*
 * Serves GET users without authentication and returns every user that GetAllUsersQuery yields.
 * HandleAsync builds an empty query and lets FastEndpoints send it to its registered handler. It
 * then serializes the resulting sequence directly as the response body, with no paging or
 * filtering.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Users.GetAllUsers;

public class GetAllUsersEndpoint : EndpointWithoutRequest<IEnumerable<User>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("users");

        Description(desc =>
            desc.WithTags("Users")
                .WithSummary("Get All Users")
                .WithDescription(
                    "Get all users, including their profile, commission group, contact information, access credentials, and other relevant details.")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<User> data = await new GetAllUsersQuery().ExecuteAsync(cancellationToken);

        await SendAsync(data);
    }
}
