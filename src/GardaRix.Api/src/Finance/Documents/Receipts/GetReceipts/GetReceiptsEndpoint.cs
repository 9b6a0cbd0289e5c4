/*
 * Serves the paginated, filtered receipt list at GET receipts. Query-string filters bind to
 * GetReceiptsQuery, and its handler does the filtering and paging. The endpoint returns the page
 * exactly as built, with no not-found case.
 */
using FastEndpoints;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceipts;

public class GetReceiptsEndpoint : Endpoint<GetReceiptsQuery, GardaRix.Api.Features.Common.Pagination.PaginatedResult<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("receipts");

        Description(desc =>
        {
            desc
                .WithTags("Receipts")
                .WithSummary("Get Paginated Receipts")
                .WithDescription("Get a paginated list of receipts according to filters such as customer, payment method, date range, and search term. Each receipt includes reference number, status, amount, customer name, and fiscal number.");
        });
    }

    public override async system::Threading.Tasks.Task<GardaRix.Api.Features.Common.Pagination.PaginatedResult<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel>> ExecuteAsync(GetReceiptsQuery query, system::Threading.CancellationToken ct)
    {
        // When no receipt matches, the handler still returns a page result, with an empty item
        // list.
        GardaRix.Api.Features.Common.Pagination.PaginatedResult<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel> response = await query.ExecuteAsync(ct);

        return response;
    }
}
