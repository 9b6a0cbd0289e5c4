/*
 * Exposes POST users/profiles without authentication, sends the add command to its handler and
 * turns the Result into either ProblemDetails or a 201 Created whose body holds the new profile's
 * id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Assets.Swagger;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Profiles.AddUserProfile {
  public class AddUserProfileEndpoint : Endpoint<
      AddUserProfileCommand,
      Results<Created<AddEntityResponse>, ProblemDetails>
    > {
    public override void Configure() {
      AllowAnonymous();
      Post("users/profiles");
      Description(desc => desc
        .WithSummary("Add User Profile")
        .WithDescription($"Add a new user profile by specifying its designation, optional access password, notes, and deletion status. The user profile is created and returned in the response.")
        .WithTags(LpApiSettings.Swagger.Groups.UsersProfiles)
      );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddUserProfileCommand command, CancellationToken cancellationToken = default) {
      var result = await command.ExecuteAsync(cancellationToken);
      if (result.IsFailure) {
        return result.ToProblemDetails();
      }

      var response = result.Value;
      // The cast picks the string overload of Created, since a bare null would match both the
      // string and the Uri overloads; a null location means no Location header is sent.
      return TypedResults.Created((string?)null, response);
    }
  }
}
