/*
 * Serves GET articles/pricetypes/{id} without authentication. The route GUID binds to the query,
 * and the handler's lookup runs through the command bus. A null result becomes 404, and a found
 * entity is returned with 200.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.PriceTypes.GetPriceTypeById;

public class GetPriceTypeByIdEndpoint : Endpoint<GetPriceTypeByIdQuery, Results<Ok<PriceType>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("articles/pricetypes/{id:guid}");
        Description(desc => desc.WithTags("Price Types")
            .WithSummary("Get a unique Price Type by ID")
            .WithDescription("Get a unique Price Type by its unique identifier")
        );
    }

    public override async Task<Results<Ok<PriceType>, NotFound>> ExecuteAsync(GetPriceTypeByIdQuery query, CancellationToken cancellationToken = default)
    {
        PriceType? priceType = await query.ExecuteAsync(cancellationToken);

        // Null means no row had the requested id.
        if (priceType is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(priceType);
    }
}
