/*
 * Looks up one holiday by Id with a read-only EF Core query and returns it, or null when no row
 * matches, which the endpoint turns into 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Holidays.GetHolidayById;

public class GetHolidayByIdQueryHandler : ICommandHandler<GetHolidayByIdQuery, Holiday>
{
	private readonly GardaRixDbContext _database;

	public GetHolidayByIdQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}
	public async Task<Holiday> ExecuteAsync(GetHolidayByIdQuery query, CancellationToken cancellationToken = default)
	{
		var entity = await _database.Holidays
			.AsNoTracking()
			.Where(x => x.Id == query.Id)
			.FirstOrDefaultAsync(cancellationToken);
		return entity;
	}
}
