/*
 * Handles holiday deletion. It finds the holiday by id and refuses removal while the repository
 * reports the holiday as referenced; otherwise it removes the holiday and saves. Not-found and
 * in-use cases return failure results before any save happens.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Holidays.DeleteHoliday;

public class DeleteHolidayCommandHandler : ICommandHandler<DeleteHolidayCommand, Result>
{
    private readonly IHolidayRepository _holidaysRepository;

    private readonly GardaRixDbContext _database;
    public DeleteHolidayCommandHandler(IHolidayRepository holidayRepository,GardaRixDbContext database )
    {
        _holidaysRepository = holidayRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteHolidayCommand command, CancellationToken cancellationToken = default)
    {
        var holidays = await _database.Holidays.FirstOrDefaultAsync(holiday => holiday.Id == command.Id, cancellationToken);

        if (holidays is null)
            return Result.EntityNotFound<Domain.Entities.Holiday>(command.Id.ToString());

        // The reference check runs after the existence check, so an unknown id reports not-found
        // rather than in-use. A referenced holiday gets EntityInUse and is kept.
        var isEntityReferenced = await _holidaysRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isEntityReferenced)
            return Result.EntityInUse;

        // Remove only marks the tracked entity for deletion; the following save is what commits
        // it.
        _database.Holidays.Remove(holidays);
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
