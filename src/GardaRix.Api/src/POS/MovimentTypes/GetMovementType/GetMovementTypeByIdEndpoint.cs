/*
 * Serves an anonymous GET for a single movement type. FastEndpoints binds the route id into
 * GetMovementTypeByIdQuery, and ExecuteAsync sends that query to its handler. A null result
 * becomes 404 Not Found, and a match becomes 200 with the entity.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.MovimentTypes.GetMovementType;

public class GetMovementTypeByIdEndpoint : Endpoint<GetMovementTypeByIdQuery, Results<Ok<MovementType>, NotFound>>
{
    #region Configuration

    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint means a path whose id is not a GUID does not match this route.
        Get("movementtypes/{id:guid}");
        Description(desc => desc
            .WithTags("Movement Types")
            .WithSummary("Get a Movement Types by ID")
            .WithDescription("Get a specific Movement by its unique identifier")
        );
    }

    #endregion

    #region Handler

    public override async Task<Results<Ok<MovementType>, NotFound>> ExecuteAsync(GetMovementTypeByIdQuery query, CancellationToken ct)
    {
        // Execute the query
        var response = await query.ExecuteAsync(ct);

        // Return the response
        if (response == null)
            return TypedResults.NotFound();

        // Reached only when the lookup found a row.
        return TypedResults.Ok(response);
    }

    #endregion
}
