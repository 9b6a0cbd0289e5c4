/*
 * Exposes an anonymous GET route that looks up one document series by its GUID and answers 200
 * with the entity or 404. The route value binds to the query's Id, and the query is dispatched
 * through FastEndpoints to its registered handler. A null result from the handler becomes
 * NotFound.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Series.GetDocumentSeriesById;

/// <summary>
/// <br/> Represents a <see cref="GetDocumentByIdEndpoint"/>.
/// </summary>
public class GetDocumentByIdEndpoint : Endpoint<GetDocumentSeriesByIdQuery, Results<Ok<DocumentSeries>, NotFound>>
{
    /// <inheritdoc />
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a segment that is not a GUID never matches this route.
        Get("documents/series/{id:guid}");
        Description(desc =>
        {
            desc.WithTags("Documents");
            desc.WithSummary("Get a unique Documents Serie By ID");
            desc.WithDescription("Get a specific Documents Serie by its unique identifier");
        }, clearDefaults: false);
    }

    /// <inheritdoc />
    public override async Task<Results<Ok<DocumentSeries>, NotFound>> ExecuteAsync(GetDocumentSeriesByIdQuery query, CancellationToken cancellationToken = default)
    {
        DocumentSeries? documentSeriesDto = await query.ExecuteAsync(cancellationToken);

        if (documentSeriesDto is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(documentSeriesDto);
    }
}
