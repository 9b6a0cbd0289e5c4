/*
 * Exposes an anonymous GET route that binds a work session id from the URL into a query command.
 * It returns whatever WorkSessionData that command's handler produces.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.WorkSessions.Common;

namespace GardaRix.Api.Features.Reports.WorkSessions.GetWorksessionReceiptsReport;

/// <summary>
/// Get Work Session Receipts Data
/// </summary>
public class GetWorkSessionReceiptsDataEndpoint : Endpoint<GetWorkSessionReceiptsDataQuery, WorkSessionData>
{
	public override void Configure()
	{
		AllowAnonymous();
		// The guid constraint means the route only matches well-formed GUIDs, so other id text
		// never reaches the query.
		Get("reports/worksession/receipts/{id:guid}");
		Description(desc => desc
			.WithTags("WorkSession Report")
			.WithSummary("Get Work Session Receipts Data")
			.WithDescription("Get detailed work session receipts data, including totals and breakdowns by family, subfamily, article, tax, payment, document type, hour, and user, for a specific work session identified by its unique identifier."));
	}

	public override async Task<WorkSessionData> ExecuteAsync(GetWorkSessionReceiptsDataQuery query, CancellationToken cancellationToken = default)
	{
		// The call dispatches to the handler registered for this command type, and its result is
		// returned unchanged.
		var reportData = await query.ExecuteAsync(cancellationToken);

		return reportData;
	}
}
