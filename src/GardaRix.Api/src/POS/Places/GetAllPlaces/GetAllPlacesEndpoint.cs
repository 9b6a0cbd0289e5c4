/*
 * Exposes an anonymous GET at places that binds the query from the request and runs it through its
 * registered handler, returning the list unchanged.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Places.GetAllPlaces;

public class GetAllPlacesEndpoint : Endpoint<GetAllPlacesQuery, IEnumerable<Place>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("places");

        Description(desc =>
        {
            desc.WithTags("Places")
                .WithSummary("Get all Places")
                .WithDescription("Get a list of Places");
        }, false);
    }

    public override async Task<IEnumerable<Place>> ExecuteAsync(
        GetAllPlacesQuery request,
        CancellationToken cancellationToken = default
    )
    {
        // ExecuteAsync on the command dispatches to GetAllPlacesQueryHandler.
        var result = await request.ExecuteAsync(cancellationToken);

        return result;
    }
}
