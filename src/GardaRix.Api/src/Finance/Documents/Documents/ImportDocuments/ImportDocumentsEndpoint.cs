/*
 * Exposes document import as an anonymous POST to documents/import. It runs the bound command and
 * turns a failed Result into problem details, or returns an empty 200 OK.
 */
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocuments;

public class ImportDocumentsEndpoint
    : Endpoint<ImportDocumentsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        // No authenticated user is required to call this route.
        AllowAnonymous();
        Post("documents/import");
        Description(desc =>
            desc.WithTags("Documents")
                .WithSummary("Import Documents")
                .WithDescription(
                    "Add a list of documents in bulk. Each document includes type, customer, payment condition, currency, series, order, status, shipping addresses, totals, discount, details, payment methods, exchange rate, and other relevant information. The provided data is validated and saved to the system."
                )
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportDocumentsCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // Dispatches the command to its registered handler. A not-found result from the handler
        // arrives here as a failed Result, not as an exception.
        var result = await command.ExecuteAsync(cancellationToken);

        // Failures take their status and body from ToProblemDetails, while success carries no
        // body.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
