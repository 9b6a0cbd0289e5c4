/*
 * Exposes an anonymous GET database/restore endpoint with no request body. It runs
 * RestoreDatabaseCommand and turns a failed Result into problem details, otherwise returning an
 * empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Database.Restore;

public class RestoreDatabaseEndpoint : EndpointWithoutRequest<
  Results<
    Ok,
    ProblemDetails
  >
>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get("database/restore");
    Description(desc => desc
      .WithTags("Database")
      .WithSummary("Restore Database")
      .WithDescription("Restore Database with your Backup")
    );
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CancellationToken ct)
  {
    // FastEndpoints' ExecuteAsync extension dispatches the command to its registered handler.
    var result = await new RestoreDatabaseCommand().ExecuteAsync(ct);

    if (result.IsFailure)
    {
      return result.ToProblemDetails();
    }

    return TypedResults.Ok();
  }
}
