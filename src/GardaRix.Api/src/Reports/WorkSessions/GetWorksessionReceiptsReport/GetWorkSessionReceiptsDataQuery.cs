/*
 * Carries the work session id, read from the route, as a command answered with WorkSessionData.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.WorkSessions.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.WorkSessions.GetWorksessionReceiptsReport;

public class GetWorkSessionReceiptsDataQuery : ICommand<WorkSessionData>
{
	[FromRoute]
	public Guid Id { get; set; }
}
