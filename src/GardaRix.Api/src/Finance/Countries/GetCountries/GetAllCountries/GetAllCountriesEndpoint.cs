/*
 * Serves the full country list anonymously on GET countries. It runs GetAllCountriesQuery through
 * its handler and sends the entities unchanged with status 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetAllCountries;

public class GetAllCountriesEndpoint
    : EndpointWithoutRequest<IEnumerable<Country>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("countries");
        Description(desc =>
        {
            desc
                .WithTags("Countries")
                .WithSummary("Get All Countries")
                .WithDescription(
                    "Get all countries, including their designation, codes, capital, currency, TLD, fiscal and zip code regex, and other relevant details."
                );
        });
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query is built inline and dispatched to GetAllCountriesQueryHandler. The list has no
        // paging, so the response grows with the table.
        IEnumerable<Country> countries = await new GetAllCountriesQuery().ExecuteAsync(cancellationToken);
        await SendAsync(countries, StatusCodes.Status200OK);
    }
}
