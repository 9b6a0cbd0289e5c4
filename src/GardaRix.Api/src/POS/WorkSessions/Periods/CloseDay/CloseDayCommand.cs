/*
 * Closes the open Day period. The handler refuses while any session is still open, then loads the
 * first open Day-type period, marks it closed, stamps its designation and end date with the local
 * time, and saves. Each refusal comes back as a failed Result, not as an exception, and leaves the
 * database unchanged.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseDay
{
    public class CloseDayCommand : ICommand<Result>
    {
        public string? Notes { get; set; }
    }


    public class CloseDayCommandHandler : ICommandHandler<CloseDayCommand, Result>
    {
        private readonly IWorkSessionPeriodRepository _repository;
        private readonly GardaRixDbContext _database;

        public CloseDayCommandHandler(IWorkSessionPeriodRepository repository, GardaRixDbContext database)
        {
            _repository = repository;
            _database = database;
        }

        public async Task<Result> ExecuteAsync(CloseDayCommand command, CancellationToken cancellationToken = default)
        {
            // Sessions must all be closed first; this check runs before the day is loaded, so a
            // refusal makes no change.
            var hasOpentSession = await _repository.HasAnyOpenSessionAsync();
            if (hasOpentSession)
            {
                return Result.Failure<Result>(Error.InvalidOperation("Open Session Detected, please close the session and try again", "400"));
            }

            // Only the first matching open day is taken, so one call closes at most one Day
            // period.
            var day = await _database.WorkSessionPeriods
                .FirstOrDefaultAsync(x => x.Type == WorkSessionPeriodType.Day
                    && x.Status == WorkSessionPeriodStatus.Open, cancellationToken);
            if (day == null)
            {
                return Result.Failure<Result>(Error.InvalidOperation("Open Day Not Found", "InvalidOperation"));
            }

            day.Status = WorkSessionPeriodStatus.Closed;
            // Appends the local time, e.g. a designation "D1" becomes "D1->[<time>]"; DateTime.Now
            // is read again on the next line, so EndDate can differ slightly from the appended
            // text.
            day.Designation += $"->[{DateTime.Now}]";
            day.EndDate = DateTime.Now;

            // The day entity is tracked by this context, so one save persists the status,
            // designation and end date together.
            await _database.SaveChangesAsync(cancellationToken);

            return Result.Success();
        }
    }
}
