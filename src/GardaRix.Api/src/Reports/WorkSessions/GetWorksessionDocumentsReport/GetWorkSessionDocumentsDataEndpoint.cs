/*
 * Exposes an HTTP GET route that reads a work session id from the URL into a query object. It
 * sends that query through the command bus and returns the WorkSessionData produced by its
 * registered handler.
 */
using GardaRix.Api.Features.Reports.WorkSessions.Common;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Reports.WorkSessions.GetWorksessionDocumentsReport;

public class GetWorkSessionDocumentsDataEndpoint : Endpoint<GetWorkSessionDocumentsDataQuery, WorkSessionData>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a non-guid id does not match this route, so Id is always
        // a parsed Guid here.
        Get("reports/worksession/documents/{id:guid}");
        Description(desc => desc
            .WithTags("WorkSession Report")
            .WithSummary("Get Work Session Documents Data")
            .WithDescription("Get detailed work session data, including totals and breakdowns by family, subfamily, article, tax, payment, document type, hour, and user, for a specific work session identified by its unique identifier."));
    }

    /// <summary>
    /// query.ExecuteAsync dispatches the query to its registered ICommandHandler and passes the
    /// handler's result back unchanged.
    /// </summary>
    public override async Task<WorkSessionData?> ExecuteAsync(GetWorkSessionDocumentsDataQuery query, CancellationToken cancellationToken = default) => await query.ExecuteAsync(cancellationToken);
}

public class GetWorkSessionDocumentsDataQuery : ICommand<WorkSessionData>
{
    /// <summary>
    /// Filled from the {id} segment of the route template.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}
