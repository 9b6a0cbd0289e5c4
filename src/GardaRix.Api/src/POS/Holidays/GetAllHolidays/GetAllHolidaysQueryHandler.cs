/*
 * Handles GetAllHolidaysQuery by reading the whole Holidays table through the injected
 * GardaRixDbContext and returning it as a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Holidays.GetAllHolidays;

public class GetAllHolidaysQueryHandler : ICommandHandler<GetAllHolidaysQuery, IEnumerable<Holiday>>
{
	private readonly GardaRixDbContext _database;

	public GetAllHolidaysQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}
	public async Task<IEnumerable<Holiday>> ExecuteAsync(GetAllHolidaysQuery query, CancellationToken cancellationToken = default)
	{
		var entities = await _database.Holidays
			.AsNoTracking()
			.ToListAsync(cancellationToken);
		return entities;
	}
}
