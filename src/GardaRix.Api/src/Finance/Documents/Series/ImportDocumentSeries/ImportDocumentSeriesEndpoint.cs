/*
 * Exposes an anonymous POST route that receives a batch of document series, dispatches the import
 * command to its handler and answers 200 on success. A failed Result becomes a ProblemDetails
 * response through the shared ToProblemDetails extension.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Series.ImportDocumentSeries;

/// <summary>
/// <br/> Represents a <see cref="ImportDocumentSeriesEndpoint"/>.
/// </summary>
public class ImportDocumentSeriesEndpoint : Endpoint<ImportDocumentSeriesCommand, Results<Ok, ProblemDetails>>
{
    /// <inheritdoc />
    public override void Configure()
    {
        AllowAnonymous();
        Post("document-series/import");
        Description(desc =>
        {
            desc.WithTags("Document Series");
            desc.WithSummary("Import Document Series");
            desc.WithDescription("Add a list of Documents Serie to system");
        }, clearDefaults: false);
    }

    /// <inheritdoc />
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportDocumentSeriesCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // Only the error of the first failing entry reaches the client, because the handler
            // stops there.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
