/*
 * Builds one page of documents that match a query. Documents are loaded read-only with their
 * details, series and its document type, currency, payment condition and payment methods, and are
 * limited to the query's date range. Each other filter is added only when its value is set. Page
 * counts come from the filtered query before it is sorted newest first and cut to the page.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using GardaRix.Api.Features.Common.Pagination;
using GardaRix.Shared.Features.Finance.Documents;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocuments;

public class GetDocumentsQueryHandler : ICommandHandler<GetDocumentsQuery, PaginatedResult<Domain.Entities.Document>>
{
    private readonly GardaRixDbContext _database;

    public GetDocumentsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<PaginatedResult<Domain.Entities.Document>> ExecuteAsync(GetDocumentsQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking means the returned entities are not tracked, so changes made to them are
        // not saved through this context.
        var documentsQuery = _database.Documents
            .Include(d => d.Details)
            .Include(d => d.Series)
            .ThenInclude(d => d.DocumentType)
            .Include(d => d.Currency)
            .Include(d => d.PaymentCondition)
            .Include(d => d.PaymentMethods)
            .AsNoTracking()
            .ApplyStartDateFilter(query.StartDate)
            .ApplyEndDateFilter(query.EndDate);

        // A null or empty Types array adds no type filter, so documents of every type stay in the
        // result.
        if (query.Types != null && query.Types.Length > 0)
        {
            documentsQuery = documentsQuery.Where(d => query.Types.Contains(d.Type));
        }

        if (query.CustomerId != null)
        {
            documentsQuery = documentsQuery.Where(d => d.CustomerId == query.CustomerId);
        }

        if (query.PaymentMethodId != null)
        {
            // A document matches when at least one of its linked payment methods has the requested
            // id.
            documentsQuery = documentsQuery.Where(d => d.PaymentMethods.Any(pm => pm.PaymentMethodId == query.PaymentMethodId));
        }

        if (query.PaymentConditionId != null)
        {
            documentsQuery = documentsQuery.Where(d => d.PaymentConditionId == query.PaymentConditionId);
        }

        // A blank or whitespace-only search is ignored. Any other text matches as a substring of
        // the document number.
        if (!string.IsNullOrWhiteSpace(query.Search))
        {
            documentsQuery = documentsQuery.Where(d => d.Number.Contains(query.Search!));
        }

        // A null status or All adds no filter. The switch has no default, so any value without a
        // case also adds none.
        if(query.PaymentStatus is not null && query.PaymentStatus != DocumentPaymentStatusFilter.All)
        {

            switch (query.PaymentStatus)
            {
                case DocumentPaymentStatusFilter.Paid:
                    documentsQuery = documentsQuery.Where(d => d.Paid == true);
                    break;
                case DocumentPaymentStatusFilter.Unpaid:
                    documentsQuery = documentsQuery.Where(d => d.Paid == false);
                    break;
            }
        }

        // Pagination data is computed on the filtered query, so the page counts reflect the active
        // filters.
        var paginationData = await query.GetPaginationDataAsync(documentsQuery, cancellationToken);

        // The sort comes before Paginate so that each page is cut from the newest-first order.
        var documents = await documentsQuery
            .OrderByDescending(d => d.CreatedAt)
            .Paginate(paginationData)
            .ToListAsync(cancellationToken);

        return new PaginatedResult<Domain.Entities.Document>(documents, paginationData);
    }
}
