/*
 * Serves GET /holidays without authentication, running GetAllHolidaysQuery through the
 * FastEndpoints command bus and returning its holidays.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Holidays.GetAllHolidays;

public class GetAllHolidaysEndpoint : EndpointWithoutRequest<IEnumerable<Holiday>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Get("/holidays");
		Description(desc => desc
			.WithTags("Holidays")
			.WithSummary("Get all Holidays")
			.WithDescription("Get a list of Holidays in the system"));
	}

	public override async Task HandleAsync(CancellationToken cancellationToken = default)
	{
		var entity = await new GetAllHolidaysQuery().ExecuteAsync(cancellationToken);
		// An empty table yields an empty list, sent with status 200.
		await SendAsync(entity);
	}
}
