/*
 * Serves a single pole display by id over HTTP GET. The route id binds into
 * GetPoleDisplayByIdQuery, the handler looks the row up, and a null result becomes 404 while a
 * found entity is sent with 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.GetPoleDisplayById;

/// <summary>
/// Endpoint responsible for retrieving a specific Poledisplay by its unique identifier.
/// </summary>
public class GetPoleDisplayByIdEndpoint : Endpoint<GetPoleDisplayByIdQuery, Results<Ok<PoleDisplay>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("poledisplays/{id:guid}");
        Description(desc => desc.WithTags("Poledisplays")
            .WithSummary("Get a Poledisplay by ID")
            .WithDescription("Get a specific Poledisplay by its unique identifier"));
    }

    public override async Task<Results<Ok<PoleDisplay>, NotFound>> ExecuteAsync(
        GetPoleDisplayByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // The handler returns null when no row has this id. That is the only case mapped to
        // NotFound.
        if (result == null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(result);
    }
}
