/*
 * Lists receipts a page at a time by querying payments rather than receipts. The filters apply to
 * payments, and each receipt is then reduced to one payment row. That reduced query drives both
 * the pagination data and the page, and its rows are projected to view models.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Api.Features.Finance.Documents.Receipts.Common;
using Microsoft.EntityFrameworkCore;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceipts;

public class GetReceiptsQueryHandler : ICommandHandler<GetReceiptsQuery, GardaRix.Api.Features.Common.Pagination.PaginatedResult<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel>>
{
    private readonly GardaRix.Persistence.Database.GardaRixDbContext _database;

    public GetReceiptsQueryHandler(GardaRix.Persistence.Database.GardaRixDbContext database)
    {
        _database = database;
    }

    public async system::Threading.Tasks.Task<GardaRix.Api.Features.Common.Pagination.PaginatedResult<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel>> ExecuteAsync(GetReceiptsQuery query, system::Threading.CancellationToken cancellationToken = default)
    {
        IQueryable<GardaRix.Domain.Entities.Payment> paymentsQuery = _database.Payments
            .AsNoTracking()
            .ApplyStartDateFilter(query.StartDate)
            .ApplyEndDateFilter(query.EndDate);

        if (query.CustomerId.HasValue)
        {
            // The customer is read from each payment's document, so a receipt matches when any of
            // its remaining payments belongs to that customer.
            paymentsQuery = paymentsQuery.Where(p => p.Document.CustomerId == query.CustomerId);
        }

        if (query.PaymentMethodId.HasValue)
        {
            paymentsQuery = paymentsQuery.Where(p => p.Receipt.PaymentMethodId == query.PaymentMethodId);
        }

        if (!string.IsNullOrWhiteSpace(query.Search))
        {
            paymentsQuery = paymentsQuery.Where(d => d.Receipt.RefNo.Contains(query.Search!));
        }

        // One row per receipt: the first of its payments that the filters keep.
        IQueryable<GardaRix.Domain.Entities.Payment> filteredPayments = paymentsQuery;
        // Taking the lowest payment Id makes the choice deterministic. Because the subquery reads
        // filteredPayments, a payment the filters dropped can't be chosen: for payments 3 and 7 on
        // one receipt, with 3 filtered out, 7 is kept.
        paymentsQuery = filteredPayments.Where(p => p.Id == filteredPayments.Where(x => x.ReceiptId == p.ReceiptId).OrderBy(x => x.Id).Select(x => x.Id).First());

        // Receives the deduplicated query, so it works on the same one-row-per-receipt set the
        // page is cut from.
        GardaRix.Api.Features.Common.Pagination.PaginationData paginationData = await query.GetPaginationDataAsync(paymentsQuery, cancellationToken);

        // Sorting newest first by the kept payment's creation time happens before Paginate, and
        // the projection is applied after paging.
        List<GardaRix.Api.Features.Finance.Documents.Receipts.Common.ReceiptViewModel> items = await paymentsQuery
            .OrderByDescending(d => d.CreatedAt)
            .Paginate(paginationData)
            .ProjectToReceiptViewModel()
            .ToListAsync(cancellationToken);

        return new(items, paginationData);
    }
}
