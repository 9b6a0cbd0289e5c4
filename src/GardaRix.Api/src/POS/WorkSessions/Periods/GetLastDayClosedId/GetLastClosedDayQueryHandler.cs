/*
 * Answers GetLastClosedDayQuery by reading WorkSessionPeriods without change tracking. It keeps
 * only Day periods with Closed status, orders them by UpdatedAt from newest to oldest and takes
 * the first, so the result is the latest closed day, or null when there is none.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.GetLastDayClosedId;

public record GetLastClosedDayQuery
    : ICommand<WorkSessionPeriod>;

public class GetLastClosedDayQueryHandler
    : ICommandHandler<GetLastClosedDayQuery, WorkSessionPeriod>
{
    private readonly GardaRixDbContext _database;

    public GetLastClosedDayQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<WorkSessionPeriod> ExecuteAsync(GetLastClosedDayQuery command, CancellationToken ct)
    {
        // EF Core turns the filter, sort and first-row pick into one database query, even though
        // Where follows OrderByDescending.
        var result = await _database.WorkSessionPeriods
          .AsNoTracking()
          .OrderByDescending(p => p.UpdatedAt)
            .Where(x => x.Type == WorkSessionPeriodType.Day && x.Status == WorkSessionPeriodStatus.Closed)
            .FirstOrDefaultAsync();

        return result!;
    }
}
