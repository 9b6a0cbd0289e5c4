/*
 * Checks that payments exist and totals what a document has been paid: the credit amounts of its
 * payments whose receipt status is not "A", added in memory.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Documents;

public class PaymentRepository(GardaRixDbContext database) : IPaymentRepository
{
    private readonly GardaRixDbContext _database = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken ct = default) =>
        _database.Payments.AnyAsync(x => x.Id == id, ct);

    public async Task<decimal> GetTotalPaidAsync(Guid documentId, CancellationToken ct = default)
    {
        // Summed here: SQLite cannot sum decimals in the query.
        List<decimal> amounts = await _database.Payments
            .Where(x => x.DocumentId == documentId && x.Receipt.Status != "A")
            .Select(x => x.CreditAmount)
            .ToListAsync(ct);

        // Summing an empty list gives 0, so a document with no counted payments has paid 0.
        return amounts.Sum();
    }
}
