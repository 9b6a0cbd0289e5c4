/*
 * Answers yes/no and id queries about work-session periods, which come as days and sessions, each
 * open or closed, and writes nothing. Day queries look at the whole table. Session queries either
 * span all terminals or narrow to one through CreatedWhere, which the auditing interceptor fills
 * with the current terminal when a row is added.
 */
using GardaRix.Domain.Enums;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class WorkSessionPeriodRepository(GardaRixDbContext database) : IWorkSessionPeriodRepository
{
    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.WorkSessionPeriods.AnyAsync(x => x.Id == id, cancellationToken);

    public Task<bool> HasOpenDayAsync(CancellationToken cancellationToken = default) =>
        database.WorkSessionPeriods.AnyAsync(x => x.Type == WorkSessionPeriodType.Day && x.Status == WorkSessionPeriodStatus.Open, cancellationToken);

    /// <summary>
    /// The cast to Guid? makes "no open day" come back as null rather than Guid.Empty. The query
    /// has no ordering, so when several days are open, any one of them may be returned.
    /// </summary>
    public Task<Guid?> GetOpenDayIdAsync(CancellationToken cancellationToken = default) =>
        database.WorkSessionPeriods
            .Where(x => x.Type == WorkSessionPeriodType.Day && x.Status == WorkSessionPeriodStatus.Open)
            .Select(x => (Guid?)x.Id)
            .FirstOrDefaultAsync(cancellationToken);

    public Task<bool> HasAnyOpenSessionAsync(CancellationToken cancellationToken = default) =>
        database.WorkSessionPeriods.AnyAsync(x => x.Type == WorkSessionPeriodType.Session && x.Status == WorkSessionPeriodStatus.Open, cancellationToken);

    /// <summary>
    /// The terminal is matched against CreatedWhere, the terminal recorded when the session was
    /// added.
    /// </summary>
    public Task<bool> TerminalHasOpenSessionAsync(Guid terminalId, CancellationToken cancellationToken = default) =>
        database.WorkSessionPeriods.AnyAsync(x => x.Type == WorkSessionPeriodType.Session
            && x.Status == WorkSessionPeriodStatus.Open
            && x.CreatedWhere == terminalId, cancellationToken);

    public Task<Guid?> GetOpenTerminalSessionIdAsync(Guid terminalId, CancellationToken cancellationToken = default) =>
        database.WorkSessionPeriods
            .Where(x => x.Type == WorkSessionPeriodType.Session && x.Status == WorkSessionPeriodStatus.Open && x.CreatedWhere == terminalId)
            .Select(x => (Guid?)x.Id)
            .FirstOrDefaultAsync(cancellationToken);
}
