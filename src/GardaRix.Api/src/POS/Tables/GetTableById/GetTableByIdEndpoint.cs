/*
 * Serves an anonymous GET on Tables/{id} that runs GetTableByIdQuery through its handler. It
 * answers 404 when the handler yields null and otherwise answers 200 with the table and its Place.
 */
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Tables.GetTableById;

/// <summary>
/// Endpoint to get a Table by its ID.
/// </summary>
public class GetTableByIdEndpoint : Endpoint<GetTableByIdQuery, Results<Ok<Table>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("Tables/{id:guid}");
        Description(desc => desc.WithTags("Tables").WithSummary("Get a Table").WithDescription("Get a specific Table by its unique identifier"));
    }

    public override async Task<Results<Ok<Table>, NotFound>> ExecuteAsync(GetTableByIdQuery query, CancellationToken cancellationToken = default)
    {
        var table = await query.ExecuteAsync(cancellationToken);
        // The handler returns null instead of failing when no row matches, so this check is the
        // only not-found path.
        if (table == null)
        {
            return TypedResults.NotFound();
        }
        return TypedResults.Ok(table);
    }
}
