/*
 * Opens a new day-type work session period and returns its id, refusing when the repository
 * reports that a day is already open.
 */
using GardaRix.Persistence.Database;
using FastEndpoints;
using GardaRix.Domain.Repositories;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.OpenDay;
public class OpenWorkSessionPeriodDayCommandHandler
: ICommandHandler<OpenWorkSessionPeriodDayCommand, Result<Guid>>
{

    private readonly GardaRixDbContext _database;
    private readonly IWorkSessionPeriodRepository _periodRepository;

    public OpenWorkSessionPeriodDayCommandHandler(GardaRixDbContext database, IWorkSessionPeriodRepository periodRepository)
    {
        _database = database;
        _periodRepository = periodRepository;
    }

    public async Task<Result<Guid>> ExecuteAsync(OpenWorkSessionPeriodDayCommand command, CancellationToken cancellationToken)
    {
        // The check runs before anything is added, so a refused request leaves the database
        // untouched; terminal sessions later look up this open day as their parent.
        bool hasAlreadDay = await _periodRepository.HasOpenDayAsync();
        if (hasAlreadDay)
            return Result.Failure<Guid>(Error.InvalidOperation("Has already a open day", "InvalidOperation"));

        var newWorkSessionPeriod = new Domain.Entities.WorkSessionPeriod
        {
            Type = Domain.Enums.WorkSessionPeriodType.Day,
            Status = Domain.Enums.WorkSessionPeriodStatus.Open,
            Designation = $" Day [{DateTime.Now}]"
        };

        await _database.WorkSessionPeriods.AddAsync(newWorkSessionPeriod, cancellationToken);
        // Saving before returning commits the insert, so the returned id refers to a stored row.
        await _database.SaveChangesAsync();
        return newWorkSessionPeriod.Id;
    }
}
