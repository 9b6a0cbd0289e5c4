/*
 * Exposes an unauthenticated GET on articles/measurementunits. It dispatches a new
 * GetAllMeasurementUnitsQuery and writes the returned entities straight to the response, with no
 * mapping or paging.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.GetAllMeasurementUnits;

public class GetAllMeasurementUnitsEndpoint : EndpointWithoutRequest<IEnumerable<MeasurementUnit>?>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/measurementunits");
        Description(desc => desc
            .WithTags("Measurement Units")
            .WithSummary("Get all Measurement Units")
            .WithDescription("Get a list of Measurement Units")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // A fresh query object is enough because it carries no parameters; its handler produces
        // the whole list.
        IEnumerable<MeasurementUnit>? result = await new GetAllMeasurementUnitsQuery()
            .ExecuteAsync(cancellationToken);

        await SendAsync(result);
    }
}
