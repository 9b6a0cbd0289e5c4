/*
 * Exposes the input reader import as an anonymous POST at inputreaders/import, runs the bound
 * command, and turns its Result into an HTTP response.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Domain.Results;

using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.ImportInputReaders;

public class ImportInputReadersEndpoint : Endpoint<ImportInputReadersCommand, Results<Ok, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Post("inputreaders/import");

    Description(desc =>
        desc.WithTags("Input Readers")
            .WithSummary("Import Input Readers")
            .WithDescription("Add a list of Input Readers to system"));
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportInputReadersCommand command, CancellationToken cancellationToken = default)
  {
    // The command bus runs the command through the handler registered for
    // ImportInputReadersCommand.
    Result result = await command.ExecuteAsync(cancellationToken);

    if (result.IsFailure)
    {
      // A failed import becomes problem details, and success returns an empty 200 with no body.
      return result.ToProblemDetails();
    }

    return TypedResults.Ok();
  }
}
