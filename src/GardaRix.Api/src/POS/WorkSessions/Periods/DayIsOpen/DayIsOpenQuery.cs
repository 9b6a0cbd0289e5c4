/*
 * Asks whether an open Day period exists. The query carries no data, and its handler only forwards
 * the check to the repository's HasOpenDayAsync, returning that result unchanged.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.DayIsOpen;

/// <summary>
/// Declared as ICommand&lt;bool&gt;, so it runs through the same command bus as the commands.
/// </summary>
public record DayIsOpenQuery : ICommand<bool>;

public class DayIsOpenQueryHandler : ICommandHandler<DayIsOpenQuery, bool>
{
    private readonly IWorkSessionPeriodRepository _workSessionPeriodRepository;

    public DayIsOpenQueryHandler(IWorkSessionPeriodRepository workSessionPeriodRepository)
    {
        _workSessionPeriodRepository = workSessionPeriodRepository;
    }

    public async Task<bool> ExecuteAsync(DayIsOpenQuery query,CancellationToken ct)
    {
        var response = await _workSessionPeriodRepository
                                .HasOpenDayAsync(ct);

        return response;
    }
}
