/*
 * Accepts an anonymous POST of ImportTerminalsCommand and runs it through the command bus. A
 * failed result becomes a ProblemDetails response, and a successful one becomes an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Terminals.ImportTerminals;

public class ImportTerminalsEndpoint : Endpoint<ImportTerminalsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("terminals/import");
        Description(desc =>
            desc
                .WithTags("Terminals")
                .WithSummary("Import Terminals")
                .WithDescription("Add a list of Terminals to the system")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportTerminalsCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // ToProblemDetails comes from the Common.Extensions namespace. The success branch returns
        // no payload, so the caller gets no details of the imported terminals.
        return result.IsFailure
            ? result.ToProblemDetails()
            : TypedResults.Ok();
    }
}
