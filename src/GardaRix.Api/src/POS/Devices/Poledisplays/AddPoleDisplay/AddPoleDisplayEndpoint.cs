/*
 * Serves an anonymous POST at poledisplays, runs the add command, and answers with 201 Created and
 * the new Id, or with problem details if it fails.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.AddPoleDisplay;

public class AddPoleDisplayEndpoint : Endpoint<AddPoleDisplayCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Post("poledisplays");

    Description(desc =>
        desc.WithTags("PoleDisplays")
            .WithSummary("Add a Poledisplay")
            .WithDescription("Add a new Poledisplay to system"));
  }

  public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddPoleDisplayCommand command, CancellationToken cancellationToken = default)
  {
    Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

    if (result.IsFailure)
    {
      return result.ToProblemDetails();
    }

    AddEntityResponse entityResponse = result.Value;

    // No Location URI is given, and the null is cast to string? so that the Created overload
    // taking a string is chosen over the one taking a Uri.
    return TypedResults.Created((string?)null, entityResponse);
  }
}
