/*
 * Serves one document by id over an anonymous GET route. The route GUID is bound into
 * GetDocumentByIdQuery, which the endpoint runs through the FastEndpoints command bus. A null
 * result becomes 404 and any other result becomes 200 with the document body. The PDF endpoint
 * reuses the same query to load its document.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentById;

public class GetDocumentByIdEndpoint : Endpoint<GetDocumentByIdQuery, Results<Ok<Document>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a malformed id never matches this route, so it never
        // reaches ExecuteAsync.
        Get("documents/{id:guid}");

        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Get Document By Id")
            .WithDescription("Get a document by its unique identifier (GUID). Returns all document details, including type, customer, payment condition, currency, series, order, status, shipping addresses, totals, discount, details, payment methods, and other relevant information. If the document is not found, a not found response is sent.")
        );
    }

    public override async Task<Results<Ok<Document>, NotFound>> ExecuteAsync(GetDocumentByIdQuery query, CancellationToken cancellationToken = default)
    {
        // Runs whichever handler is registered for GetDocumentByIdQuery; a null result is the only
        // not-found signal.
        Document? document = await query.ExecuteAsync(cancellationToken);

        if (document is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(document);
    }
}

public class GetDocumentByIdQuery : ICommand<Document>
{
    [FromRoute]
    public Guid Id { get; set; }
}
