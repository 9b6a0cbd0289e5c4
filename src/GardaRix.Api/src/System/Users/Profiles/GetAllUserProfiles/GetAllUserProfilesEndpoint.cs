/*
 * Anonymous GET endpoint that runs the list query through the command bus and answers 200 with the
 * resulting collection, which may be empty.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Profiles.GetAllUserProfiles;

public class GetAllUserProfilesEndpoint : EndpointWithoutRequest<IEnumerable<UserProfile>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("users/profiles");

        Description(desc => desc
            .WithTags("User Profiles")
            .WithSummary("Get All User Profiles")
            .WithDescription("Get all user profiles, including their designation, code, order, and access password.")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query carries no parameters, so a fresh instance is created for each request.
        var state = await new GetAllUserProfilesQuery().ExecuteAsync(cancellationToken);
        await SendAsync(state, StatusCodes.Status200OK);
    }
}
