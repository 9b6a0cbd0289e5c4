/*
 * Serves an anonymous GET that returns every country whose designation contains the route segment;
 * the route value fills the query record, and the handler's list is sent back as the response
 * body.
 */
using GardaRix.Domain.Entities;
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountriesBySearch;

public class GetCountriesBySearchEndpoint : Endpoint<GetCountriesBySearchQuery, IEnumerable<Country>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("countries/search/{designation}");
        Description(
            builder =>
                builder.WithTags("Countries").WithSummary("Get Countries By Search")
                .WithDescription("Get a list of countries filtered by their designation. Returns all country details that match the provided designation.")
        );
    }

    public override async Task HandleAsync(GetCountriesBySearchQuery query, CancellationToken cancellationToken = default)
    {
        // ExecuteAsync hands the query to its registered command handler and passes the request's
        // cancellation token along.
        IEnumerable<Country> result = await query.ExecuteAsync(cancellationToken);
        await SendAsync(result);
    }
}
