/*
 * Serves a table's current order total over HTTP. The endpoint binds the table id from the route
 * and runs the query, and the handler asks the table repository for that table's total. A null
 * total becomes 404 Not Found, and any value is returned as 200 OK with the amount.
 */
using GardaRix.Domain.Repositories;
using GardaRix.Api.Features.Common.Endpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Tables.GetTotal;

/// <summary>
/// Gets the total of a table
/// </summary>
public record GetTableTotalQuery : ICommand<decimal?>
{
    /// <summary>
    /// Filled from the {TableId} segment of the route.
    /// </summary>
    [FromRoute]
    public Guid TableId { get; set; }
}

/// <summary>
/// Handler for <see cref="GetTableTotalQuery"/>
/// </summary>
public class GetTableTotalQueryHandler(ITableRepository tableRepository)
    : ICommandHandler<GetTableTotalQuery, decimal?>
{
    public async Task<decimal?> ExecuteAsync(
        GetTableTotalQuery query,
        CancellationToken cancellationToken = default)
    {
        return await tableRepository.GetTotalAsync(query.TableId);
    }
}

/// <summary>
/// Endpoint to get the total of the currently opened order
/// </summary>
public class GetTableTotalEndpoint
: Endpoint<
    GetTableTotalQuery,
    Results<Ok<decimal>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid route constraint means a segment that is not a Guid does not match this route
        // at all.
        Get("tables/{TableId:guid}/total");
        Description(desc => desc
            .WithTags(["Tables"])
            .WithSummary("Calculate a Tables Total")
            .WithDescription("Calculate the Order Total at a specific Table"));
    }

    public override async Task<Results<Ok<decimal>, NotFound>> ExecuteAsync(
        GetTableTotalQuery query,
        CancellationToken ct)
    {
        decimal? total = await query.ExecuteAsync(ct);
        // Null from the repository is the only not-found signal, so a table whose total is zero
        // still returns 200 with 0.
        if (total == null)
            return TypedResults.NotFound();
        else
            return TypedResults.Ok(total.Value);
    }
}
