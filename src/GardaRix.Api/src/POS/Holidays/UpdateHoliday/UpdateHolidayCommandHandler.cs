/*
 * Loads the holiday by id, applies the command's changes through the entity's own UpdateAsync, and
 * saves only when that update succeeds. Outcomes come back as a Result rather than as exceptions.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Holidays.UpdateHoliday;
public class UpdateHolidayCommandHandler(
	IHolidayRepository _repository,
	GardaRixDbContext _database
	) : ICommandHandler<UpdateHolidayCommand, Result>
{
	public async Task<Result> ExecuteAsync(UpdateHolidayCommand command, CancellationToken cancellationToken = default)
	{
		Holiday? holiday = await _database.Holidays.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

		// Return Early if holiday not found
		if (holiday is null)
			return Result.EntityNotFound<Holiday>(command.Id.ToString());

		Result updateResult = await holiday.UpdateAsync(command.GetUpdateHolidayDto(), _repository);
		if (updateResult.IsFailure)
			return Result.Failure(updateResult.Error);

		// The holiday was loaded through this context, so saving here stores the changes
		// UpdateAsync made; after a failure above, nothing is saved.
		await _database.SaveChangesAsync(cancellationToken);
		return Result.Success();
	}
}
