/*
 * Serves every pole display as one list over HTTP GET. It builds an empty GetAllPoleDisplaysQuery,
 * runs it through its handler and sends whatever list comes back.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.GetAllPoleDisplays;

/// <summary>
/// Endpoint responsible for retrieving a list of all Poledisplays.
/// </summary>
public class GetAllPoleDisplaysEndpoint : EndpointWithoutRequest<IEnumerable<PoleDisplay>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("poledisplays");
        Description(desc => desc.WithTags("Poledisplays")
            .WithSummary("Get all Poledisplays")
            .WithDescription("Get a list of Poledisplays"));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var query = new GetAllPoleDisplaysQuery();
        var result = await query.ExecuteAsync(ct: cancellationToken);

        // With no rows the handler returns an empty list, so the caller gets an empty array and
        // not a not-found response.
        await SendAsync(result);
    }
}
