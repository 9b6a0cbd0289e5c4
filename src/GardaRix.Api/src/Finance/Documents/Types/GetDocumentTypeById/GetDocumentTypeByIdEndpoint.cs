/*
 * Serves GET documents/types/{id} by dispatching GetDocumentTypeByIdQuery and mapping its outcome
 * to a typed response: the entity with 200 when found, or 404 with no body.
 */
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Types.GetDocumentTypeById;

public class GetDocumentTypeByIdEndpoint : Endpoint<GetDocumentTypeByIdQuery, Results<Ok<DocumentType>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous(); // Permitir acceso sin autenticación

        Get("documents/types/{id:guid}");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Get a Document Type by ID")
            .WithDescription("Get a specific Document Type by its unique identifier"));
    }

    public override async Task<Results<Ok<DocumentType>, NotFound>> ExecuteAsync(GetDocumentTypeByIdQuery query, CancellationToken cancellationToken = default)
    {
        DocumentType? documentType = await query.ExecuteAsync(cancellationToken);
        // The handler returns null when no row matches, which is the only route to NotFound here.
        if (documentType is null) return TypedResults.NotFound();
        return TypedResults.Ok(documentType);
    }
}
