namespace GardaRix.Domain.Repositories;

/// <summary>
/// The business day and the terminal sessions within it. A session belongs to the terminal it was
/// opened on (its CreatedWhere).
/// </summary>
public interface IWorkSessionPeriodRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);

    Task<bool> HasOpenDayAsync(CancellationToken cancellationToken = default);

    Task<Guid?> GetOpenDayIdAsync(CancellationToken cancellationToken = default);

    Task<bool> HasAnyOpenSessionAsync(CancellationToken cancellationToken = default);

    Task<bool> TerminalHasOpenSessionAsync(Guid terminalId, CancellationToken cancellationToken = default);

    Task<Guid?> GetOpenTerminalSessionIdAsync(Guid terminalId, CancellationToken cancellationToken = default);
}
