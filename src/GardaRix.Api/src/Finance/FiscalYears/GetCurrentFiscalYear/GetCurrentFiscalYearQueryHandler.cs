/*
 * Reads the non-deleted fiscal years without change tracking and returns the one chosen as
 * current, or null when none remain.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetCurrentFiscalYear;

public class GetCurrentFiscalYearQueryHandler(GardaRixDbContext database) : ICommandHandler<GetCurrentFiscalYearQuery, FiscalYear?>
{
    private readonly GardaRixDbContext _database = database;


    public async Task<FiscalYear?> ExecuteAsync(GetCurrentFiscalYearQuery query, CancellationToken ct)
    {
        // Descending on the boolean puts a year equal to the local clock's year first; without
        // one, the highest remaining Year is returned.
        var current = await _database.FiscalYears.AsNoTracking().OrderByDescending(x => x.Year == DateTime.Now.Year).ThenByDescending(x => x.Year).FirstOrDefaultAsync(x => x.IsDeleted == false, ct);
        return current;
    }
}
