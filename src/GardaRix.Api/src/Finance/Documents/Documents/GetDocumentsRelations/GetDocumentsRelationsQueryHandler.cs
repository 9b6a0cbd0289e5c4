/*
 * Collects, for each requested document id, the numbers of the documents linked to it. These are
 * its children by ParentId, then its own parent, then the reference numbers of receipts for its
 * payments. Each id costs three or four database round trips, run one after another.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Documents;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsRelations;

public class GetDocumentsRelationsQueryHandler(GardaRix.Persistence.Database.GardaRixDbContext database) : ICommandHandler<GetDocumentsRelationsQuery, IEnumerable<DocumentRelation>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<DocumentRelation>> ExecuteAsync(GetDocumentsRelationsQuery query, CancellationToken ct)
    {
        List<DocumentRelation> relations = [];

        // An empty id list returns an empty result without querying.
        if (!query.DocumentIds.Any()) { return relations; }

        foreach (Guid documentId in query.DocumentIds)
        {
            var relatedDocumentsNumbers = await _database.Documents
                .Where(doc => doc.ParentId == documentId)
                .Select(doc => doc.Number)
                .ToListAsync(ct);

            var originDocumentId = await _database.Documents
                .Where(doc => doc.Id == documentId)
                .Select(doc => doc.ParentId)
                .FirstOrDefaultAsync(ct);

            if (originDocumentId is not null)
            {
                // FirstAsync throws when no document has the parent id, which fails the whole call
                // instead of skipping that relation.
                var number = await _database.Documents
                    .Where(doc => doc.Id == originDocumentId)
                    .Select(doc => doc.Number)
                    .FirstAsync(ct);

                relatedDocumentsNumbers.Add(number);
            }

            var paymentReceiptNumbers = await _database.Payments
                .Where(p => p.DocumentId == documentId)
                .Select(p => p.Receipt!.RefNo!)
                .ToListAsync(ct);

            relatedDocumentsNumbers.AddRange(paymentReceiptNumbers);

            // One relation is added per input id, so duplicate ids give duplicate entries.
            relations.Add(new DocumentRelation
            {
                DocumentId = documentId,
                RelatedDocuments = relatedDocumentsNumbers
            });
        };

        return relations;
    }
}
