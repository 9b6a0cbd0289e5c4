/*
 * Anonymous GET at places/{id}, whose route constraint matches only GUID segments; it runs the
 * query through its handler and maps a null place to 404 and any other place to 200 with the
 * entity.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Places.GetPlaceById;

public class GetPlaceByIdEndpoint
    : Endpoint<GetPlaceByIdQuery, Results<Ok<Place>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("places/{id:guid}");

        Description(desc =>
        {
            desc.WithTags("Places")
                .WithSummary("Get a Place by ID")
                .WithDescription("Get a specific Place by its unique identifier");
        }, false);
    }

    public override async Task<Results<Ok<Place>, NotFound>> ExecuteAsync(
        GetPlaceByIdQuery query,
        CancellationToken cancellationToken = default
    )
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // Null means the handler found no place with that id.
        if (result == null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(result);
    }
}
