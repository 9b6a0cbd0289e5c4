/*
 * Maps HTTP DELETE on documents/types/{id} to DeleteDocumentTypeCommand and dispatches it to its
 * handler. The Result then becomes either an empty 200 or a ProblemDetails response.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Types.DeleteDocumentType;

public class DeleteDocumentTypeEndpoint : Endpoint<DeleteDocumentTypeCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous(); // Permitir acceso sin autenticación

        Delete("documents/types/{id:guid}");
        Description(desc => desc
            .WithTags("Document Types")
            .WithSummary("Delete a Document Type")
            .WithDescription("Remove in the system a specific and unused Document Type"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteDocumentTypeCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        // Not-found and in-use failures from the handler both surface here as ProblemDetails.
        if (result.IsFailure) return result.ToProblemDetails();
        return TypedResults.Ok();
    }
}
