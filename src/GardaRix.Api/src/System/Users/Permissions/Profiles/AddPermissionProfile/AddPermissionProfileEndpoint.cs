using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.AddPermissionProfile;

/// <summary>
/// Represents an endpoint for handling requests to add a new permission profile.
/// This class is used to process HTTP requests for creating a permission profile
/// and return appropriate responses based on the success or failure of the process.
/// </summary>
public class AddPermissionProfileEndpoint : Endpoint<
    AddPermissionProfileCommand,
    Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("users/permissions/profiles");
        Description(desc => desc
            .WithTags("Permission Profiles")
            .WithSummary("Add Permission Profile")
            .WithDescription("Add a new permission profile by specifying the user, terminal, permission item, and user profile. " +
                           "The permission profile is created and returned in the response."));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddPermissionProfileCommand command,
        CancellationToken cancellationToken = default)
    {
        // Dispatches to the registered handler, AddPermissionProfileCommandHandler.
        Result<AddEntityResponse> commandResult = await command.ExecuteAsync(cancellationToken);
        if (commandResult.IsFailure)
        {
            // Failures become a ProblemDetails response built from the Result's error.
            return commandResult.ToProblemDetails();
        }

        AddEntityResponse? response = commandResult.Value;
        // The cast selects the string overload, because a bare null would be ambiguous between the
        // string and Uri overloads. A null location gives a 201 Created without a Location header,
        // so the new ID is only in the body.
        return TypedResults.Created((string?)null, response);
    }
}
