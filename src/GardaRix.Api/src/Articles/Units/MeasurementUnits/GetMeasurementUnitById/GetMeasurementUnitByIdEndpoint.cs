/*
 * Exposes an unauthenticated GET on articles/measurementunits/{id}. The route id is bound into
 * GetMeasurementUnitByIdQuery and run through its handler, which returns 200 with the entity, or
 * 404 when the handler yields null.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.GetMeasurementUnitById;

public class GetMeasurementUnitByIdEndpoint : Endpoint<
    GetMeasurementUnitByIdQuery,
    Results<
        Ok<MeasurementUnit>,
        NotFound
    >
>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/measurementunits/{id:guid}");
        Description(desc => desc
            .WithTags("Measurement Units")
            .WithSummary("Get a Measurement Unit")
            .WithDescription("Get a specific Measurement Unit by its unique identifier")
        );
    }

    public override async Task<Results<
        Ok<MeasurementUnit>,
        NotFound>>
    ExecuteAsync(GetMeasurementUnitByIdQuery query, CancellationToken cancellationToken = default)
    {
        MeasurementUnit? result = await query.ExecuteAsync(cancellationToken);

        // Null is the handler's only not-found signal; for example, a well-formed but unknown GUID
        // gives 404.
        return result is null
            ? TypedResults.NotFound()
            : TypedResults.Ok(result);
    }
}

public record GetMeasurementUnitByIdQuery : FastEndpoints.ICommand<MeasurementUnit?>
{
    /// <summary>
    /// Id is bound from the {id:guid} route segment declared in Configure.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}
