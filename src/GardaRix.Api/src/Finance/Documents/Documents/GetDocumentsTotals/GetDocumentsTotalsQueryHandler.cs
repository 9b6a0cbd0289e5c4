/*
 * Returns the totals for the requested document ids in one database query. For each matching
 * document it reads the final total and sums the credit amounts of its payments whose receipt
 * status is not "A". Ids with no matching document produce no entry.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsTotals;

public class GetDocumentsTotalsQueryHandler : ICommandHandler<GetDocumentsTotalsQuery, IEnumerable<DocumentTotals>>
{
    private readonly GardaRixDbContext _database;

    public GetDocumentsTotalsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<DocumentTotals>> ExecuteAsync(GetDocumentsTotalsQuery query, CancellationToken cancellationToken = default)
    {
        // The payment sum is a subquery correlated on each document's id, and it is translated
        // together with the outer query.
        var totals =  await _database.Documents
            .Where(d => query.Ids.Contains(d.Id))
            .Select(d => new DocumentTotals(d.Id, d.TotalFinal, (decimal)_database.Payments.Where(p => p.DocumentId == d.Id && p.Receipt.Status != "A").Sum(p => (double)p.CreditAmount)))
            .ToListAsync(cancellationToken);
        return totals ?? [];
    }
}
