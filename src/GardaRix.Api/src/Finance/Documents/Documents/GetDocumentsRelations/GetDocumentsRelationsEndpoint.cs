/*
 * Exposes an anonymous GET at documents/relations that binds the requested document ids and hands
 * the query to its registered command handler. The relations are returned exactly as the handler
 * produces them.
 */
using FastEndpoints;
using GardaRix.Shared.Features.Finance.Documents;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsRelations;

public class GetDocumentsRelationsEndpoint : Endpoint<GetDocumentsRelationsQuery, IEnumerable<DocumentRelation>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("documents/relations");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Get Document Relations")
            .WithDescription("Get a list of related documents for one or more specified document IDs. For each document, returns its unique identifier and the list of related document identifiers."));
    }

    public override async Task<IEnumerable<DocumentRelation>> ExecuteAsync(GetDocumentsRelationsQuery query, CancellationToken cancellationToken = default)
    {
        // FastEndpoints' ExecuteAsync on a command dispatches it to the ICommandHandler registered
        // for this query type.
        var result = await query.ExecuteAsync(cancellationToken);
        return result;
    }
}
