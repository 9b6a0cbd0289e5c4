/*
 * Serves GET articles/sizeunits: it runs the query through its handler and sends the full list of
 * size unit entities as the response.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using FastEndpoints;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.GetAllSizeUnits;

public class GetAllSizeUnitsEndpoint : EndpointWithoutRequest<
    IEnumerable<SizeUnit>
>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/sizeunits");
        Description(desc => desc
            .WithTags("Sizeunits")
            .WithSummary("Get all Size Units")
            .WithDescription("Get a list of Size Units")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var response = await new GetAllSizeUnitsQuery().ExecuteAsync(cancellationToken);
        
        // An empty table yields an empty list, which is still sent as a normal response.
        await SendAsync(response);
    }
}
