/*
 * Exposes an anonymous GET at documents/totals. It binds the requested ids and sends the query to
 * its command handler, then returns that handler's per-document totals unchanged.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsTotals;

public class GetDocumentsTotalsEndpoint : Endpoint<GetDocumentsTotalsQuery, IEnumerable<DocumentTotals>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("documents/totals");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Get Document Totals")
            .WithDescription("Get the totals for a list of documents by their unique identifiers. For each document, returns the final total, total paid, and total to pay."));
    }

    public override async Task<IEnumerable<DocumentTotals>> ExecuteAsync(GetDocumentsTotalsQuery query, CancellationToken cancellationToken = default)
    {
        // Dispatches through the FastEndpoints command bus to the handler registered for
        // GetDocumentsTotalsQuery.
        var result = await query.ExecuteAsync(cancellationToken);
        return result;
    }
}
