/*
 * Answers the system-information query by reading the CULTURE preference parameter from the
 * database. If none is found, it returns pt-PT.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.GetSystemInformations;

public class GetSystemInformationsQueryHandler : ICommandHandler<GetSystemInformationsQuery, SystemInformations>
{
	private readonly GardaRixDbContext _database;

	public GetSystemInformationsQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}

	public async Task<SystemInformations> ExecuteAsync(GetSystemInformationsQuery query, CancellationToken ct)
	{
		// FirstOrDefaultAsync yields null when no row has this token. With no ordering applied,
		// the database picks the row if several match.
		string? dataValue = await _database.PreferenceParameters
			.Where(x => x.Token == "CULTURE")
			.Select(x => x.Value)
			.FirstOrDefaultAsync(ct);

		return new SystemInformations()
		{
			Culture = dataValue ?? "pt-PT",
		};
	}
}
