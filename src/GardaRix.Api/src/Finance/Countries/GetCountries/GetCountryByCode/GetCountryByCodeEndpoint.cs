/*
 * Serves an anonymous GET that finds a country by its numeric code: the bound query runs through
 * its registered command handler, and a null result becomes a 404 while a found country is
 * returned with 200.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountryByCode
{
    public class GetCountryByCodeEndpoint : Endpoint<GetCountryByCodeQuery, Country>
    {
        public override void Configure()
        {
            AllowAnonymous();
            // The int constraint means only numeric codes match this route, and the value binds
            // into the query's Code.
            Get("countries/{code:int}");
            Description(
                desc => desc
                    .WithTags("Countries")
                    .WithSummary("Get Country By Code")
                    .WithDescription("Get a country by its numeric code. Returns all country details if found; otherwise, a not found response is sent."),
                false
            );
        }

        public override async Task HandleAsync(GetCountryByCodeQuery query, CancellationToken cancellationToken = default)
        {
            var result = await query.ExecuteAsync(cancellationToken);

            if (result is null)
            {
                await SendNotFoundAsync();

                // Returning here keeps the 200 send from running after the not-found response.
                return;
            }

            await SendAsync(result, 200);
        }
    }

    public record GetCountryByCodeQuery(string Code) : ICommand<Country>;
}
