/*
 * Exposes an anonymous GET route at "documents" that binds query-string filters into a
 * GetDocumentsQuery and returns a paginated list of documents. The endpoint adds no logic of its
 * own: it passes the bound query to the query's own ExecuteAsync along with the request's
 * cancellation token.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocuments {
    public class GetDocumentsEndpoint : Endpoint<GetDocumentsQuery, PaginatedResult<Document>> {
        public override void Configure() {
            // No authentication is required, so any caller can list documents.
            AllowAnonymous();
            Get("documents");
            Description(desc => {
                desc.WithTags("Documents");
                desc.WithSummary("Get Paginated Documents");
                desc.WithDescription("Get a paginated list of documents according to filters such as type, customer, payment method, payment condition, and payment status. Each document includes details like type, customer, payment condition, currency, series, order, status, shipping addresses, totals, discount, details, payment methods, and other relevant information.");
            });
        }

        public override async Task<PaginatedResult<Document>> ExecuteAsync(GetDocumentsQuery query, CancellationToken ct) {
            return await query.ExecuteAsync(ct);
        }
    }
}
