/*
 * Loads one document by Id for read-only use, together with its series and document type,
 * currency, payment condition, payment methods, and each detail's article with that article's
 * class, subfamily and measurement unit. AsNoTracking keeps the results out of the change tracker.
 * AsSplitQuery runs separate SQL queries for the included collections instead of one wide join.
 * When no document has the Id, the handler returns null, so callers must check for it.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentById;


public class GetDocumentByIdQueryHandler(GardaRixDbContext _database) : ICommandHandler<GetDocumentByIdQuery, Document>
{
    public async Task<Document> ExecuteAsync(GetDocumentByIdQuery query, CancellationToken cancellationToken = default)
    {
        
        var document = await _database.Documents
            .Include(x=>x.Series)
                .ThenInclude(x=>x.DocumentType)
            .Include(x => x.Currency)
            .Include(x => x.PaymentCondition)       
            .Include(x => x.PaymentMethods)
            .Include(x => x.Details)
                .ThenInclude(x => x.Article)
                    .ThenInclude(x => x.Class)
            .Include(x => x.Details)
                .ThenInclude(x => x.Article)
                    .ThenInclude(x => x.Subfamily)
            .Include(x => x.Details)
                .ThenInclude(x => x.Article)
                    .ThenInclude(x => x.MeasurementUnit)
            .Where(x => x.Id == query.Id)
            .AsNoTracking()
            .AsSplitQuery()
            .FirstOrDefaultAsync(cancellationToken);

        return document;
    }
}
