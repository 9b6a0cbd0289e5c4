/*
 * Exposes an anonymous GET route that returns the licensing country strings, obtained by running
 * an empty licensing-countries query.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.System.Licensing.GetCountries;

/// <summary>
/// Get Licensing Countries
/// </summary>
public class GetLicensingCountriesEndpoint : EndpointWithoutRequest<IEnumerable<string>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Get("licensing/countries");
		Description(desc => desc
			.WithTags("Licensing")
			.WithSummary("Get Licensing Countries")
			.WithDescription("Get a list of countries available for licensing purposes in the system."));
	}

	public override async Task<IEnumerable<string>> ExecuteAsync(CancellationToken ct)
	{
		// The query holds no fields, so nothing from the request is passed on to its handler.
		var stuff = await new GetLicensingCountriesQuery()
			.ExecuteAsync(ct);

		return stuff;
	}
}
