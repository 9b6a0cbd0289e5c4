/*
 * Serves PUT inputreaders/{id:guid}, runs the bound update command, and turns its Result into an
 * HTTP response.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Domain.Results;

using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.UpdateInputReader;

public class UpdateInputReaderEndpoint : Endpoint<UpdateInputReaderCommand, Results<Ok, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    // Because of the guid route constraint, an id that is not a GUID never matches this route.
    Put("inputreaders/{id:guid}");

    Description(desc =>
        desc.WithTags("Input Readers")
            .WithSummary("Update a Input Reader")
            .WithDescription("Update a specific Input Reader by its unique identifier"));
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateInputReaderCommand command, CancellationToken cancellationToken = default)
  {
    Result result = await command.ExecuteAsync(cancellationToken);

    if (result.IsFailure)
    {
      // Any failed Result, not found included, becomes problem details, and success returns an
      // empty 200.
      return result.ToProblemDetails();
    }

    return TypedResults.Ok();
  }
}
