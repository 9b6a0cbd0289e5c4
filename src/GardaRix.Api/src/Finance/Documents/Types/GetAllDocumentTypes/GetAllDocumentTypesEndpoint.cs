/*
 * Serves GET documents/types by running GetAllDocumentTypesQuery through its handler and writing
 * the returned list with status 200.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Documents.Types.GetAllDocumentTypes;

public class GetAllDocumentTypesEndpoint : EndpointWithoutRequest<IEnumerable<DocumentType>>
{
    public override void Configure()
    {
        AllowAnonymous(); // Permitir acceso sin autenticación

        Get("documents/types");
        Description(desc => desc
            .WithTags("Document Types")
            .WithSummary("Get all Documents Type")
            .WithDescription("Get a list of Documents Type"));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query has no parameters, so a fresh instance is created and dispatched; an empty
        // list is still sent as 200.
        IEnumerable<DocumentType> documentTypes = await new GetAllDocumentTypesQuery().ExecuteAsync(cancellationToken);
        await SendAsync(documentTypes, statusCode: StatusCodes.Status200OK);
    }
}
