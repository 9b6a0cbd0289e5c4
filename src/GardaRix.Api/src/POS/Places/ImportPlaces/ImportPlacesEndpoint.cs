/*
 * Anonymous POST at places/import that takes a validated list of places and runs the import
 * command through its handler. It answers 200 with no body on success, or with problem details
 * built from the failed result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Places.ImportPlaces;

public class ImportPlacesEndpoint : Endpoint<ImportPlacesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("places/import");

        Description(desc =>
        {
            desc.WithTags("Places")
                .WithSummary("Import Places")
                .WithDescription("Add a list of Places to the system");
        }, false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportPlacesCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Any failed Result becomes a problem details response through the shared extension.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
