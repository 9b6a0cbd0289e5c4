using GardaRix.Domain.Enums;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class WorkSessionMovementRepository(GardaRixDbContext database) : IWorkSessionMovementRepository
{
    // Counted amounts: they state what the drawer held, the differences beside them change it.
    private static readonly WorkSessionMovementType[] CountedAmounts =
        [WorkSessionMovementType.Opening, WorkSessionMovementType.ClosingAmount, WorkSessionMovementType.Closing];

    public async Task<decimal> GetCurrentCashAmountInTerminalAsync(Guid terminalId, CancellationToken cancellationToken = default)
    {
        List<decimal> amounts = await (
                from movement in database.WorkSessionMovements
                join period in database.WorkSessionPeriods on movement.PeriodId equals period.Id
                where period.CreatedWhere == terminalId && !CountedAmounts.Contains(movement.Type)
                select movement.Amount)
            .ToListAsync(cancellationToken);

        // Summed here: SQLite can't add decimals in a query.
        return amounts.Sum();
    }
}
