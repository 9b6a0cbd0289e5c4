/*
 * Exposes an anonymous GET route with no request input that runs an empty system-information query
 * and returns its handler's result.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.System.GetSystemInformations;

/// <summary>
/// Get System Informations
/// </summary>
public class GetSystemInformationsEndpoint : EndpointWithoutRequest<SystemInformations>
{
	public override void Configure()
	{
		AllowAnonymous();
		Get("system/informations");
		Description(desc => desc
			.WithTags("System")
			.WithSummary("Get System Informations")
			.WithDescription("Get system information such as the current culture configured for the application."));
	}

	public override async Task<SystemInformations> ExecuteAsync(CancellationToken cancellationToken = default)
	{
		// A fresh instance is enough because the query has no fields, so nothing from the request
		// is passed on.
		var result = await new GetSystemInformationsQuery()
			.ExecuteAsync(cancellationToken);

		return result;
	}
}
