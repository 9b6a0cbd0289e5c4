/*
 * Serves GET articles/sizeunits/{id}: it dispatches the route-bound query to its handler and
 * answers 200 with the entity, or 404 when no size unit has that id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.GetSizeUnitById;

public class GetSizeUnitByIdEndpoint : Endpoint<
    GetSizeUnitByIdQuery,
    Results<
        Ok<SizeUnit>,
        NotFound
    >
>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/sizeunits/{id:guid}");
        Description(desc => desc
            .WithTags("Sizeunits")
            .WithSummary("Get a Size Unit by ID")
            .WithDescription("Get a specific Size Unit by its unique identifier"));
    }

    public override async Task<Results<Ok<SizeUnit>, NotFound>> ExecuteAsync(
        GetSizeUnitByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        var priceType = await query.ExecuteAsync(cancellationToken);

        // The handler returns null when FirstOrDefaultAsync finds no match, and that is the only
        // path to NotFound here.
        return priceType == null ? TypedResults.NotFound() : TypedResults.Ok(priceType);
    }
}
