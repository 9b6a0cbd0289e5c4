/*
 * Finds the first order for the given table whose OrderStatus is zero and sums TotalFinal over
 * every detail of every ticket in it. The order is read without tracking.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.GetTotal;

public class GetTableTotalQueryHandler(GardaRixDbContext database) : ICommandHandler<GetTableTotalQuery, decimal?>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<decimal?> ExecuteAsync(GetTableTotalQuery command, CancellationToken ct)
    {
        // Load the open order with its tickets and their details
        var saleDraft = await _database.Orders
            .Include(o => o.Tickets).ThenInclude(t => t.Details)
            .AsNoTracking()
            .FirstOrDefaultAsync(o => o.TableId == command.TableId && o.OrderStatus == 0, ct);

        // Null means no matching order, which callers can tell apart from a zero total.
        if (saleDraft is null)
            return null;

        // A matching order with no tickets or details gives 0. For example, tickets holding
        // details of 5 and 7.50 plus 2.50 give 15.
        decimal total = saleDraft.Tickets.Sum(t => t.Details.Sum(d => d.TotalFinal));

        return total;
    }
}
