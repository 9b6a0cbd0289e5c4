/*
 * Serves GET articles/pricetypes without authentication. It runs a new GetAllPriceTypesQuery
 * through the command bus and sends every price type as the response body. There is no paging or
 * filtering, and an empty table gives an empty list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.PriceTypes.GetAllPriceTypes;

public class GetAllPriceTypesEndpoint : EndpointWithoutRequest<IEnumerable<PriceType>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("articles/pricetypes");
        Description(desc => desc.WithTags("Price Types")
            .WithSummary("Get all Price Types")
            .WithDescription("Get a List of Price Type")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<PriceType> result = await new GetAllPriceTypesQuery().ExecuteAsync(cancellationToken);
        await SendAsync(result);
    }

}
