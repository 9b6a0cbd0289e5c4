/*
 * Accepts a batch of user profiles by anonymous POST. FastEndpoints runs the validator before
 * ExecuteAsync, then the handler imports the rows, and its Result becomes either a 200 response or
 * problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.System.Users.Profiles.ImportUserProfiles;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Profiles.ImportUserProfiles;

public class ImportUserProfilesEndpoint : Endpoint<ImportUserProfilesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("users/profiles/import");
        Description(desc => desc
            .WithTags("UserProfiles")
            .WithSummary("Import User Profiles")
            .WithDescription("Add a list of user profiles to the system. Each user profile includes its designation, optional access password, notes, and deletion status. The provided data is validated and saved to the system.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportUserProfilesCommand command,
        CancellationToken cancellationToken = default)
    {
        // Validation has already passed by this point, so failures come from the handler, for
        // example when the domain factory refuses a profile.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
