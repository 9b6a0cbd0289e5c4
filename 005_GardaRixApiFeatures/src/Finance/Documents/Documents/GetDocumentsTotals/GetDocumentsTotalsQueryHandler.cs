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
        var totals =  await _database.Payments
            .Where(p => p.Receipt.Status != "A" && query.Ids.Contains(p.DocumentId))
            .GroupBy(p => p.Document)
            .Select(group => new DocumentTotals(group.Key.Id, group.Key.TotalFinal, (decimal)group.Sum(p => (double)p.CreditAmount)))
            .ToListAsync(cancellationToken);
        return totals ?? [];
    }
}
