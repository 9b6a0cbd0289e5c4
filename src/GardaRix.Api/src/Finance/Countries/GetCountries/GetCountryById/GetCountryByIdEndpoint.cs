/*
 * Serves GET countries/{id} without authentication. FastEndpoints binds the route GUID into a
 * GetCountryByIdQuery, and the endpoint dispatches it to its registered command handler. The
 * endpoint then maps the outcome to a typed result.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using NotFound = Microsoft.AspNetCore.Http.HttpResults.NotFound;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountryById
{
    public class GetCountryByIdEndpoint : Endpoint<GetCountryByIdQuery, Results<Ok<Country>, NotFound>>
    {
        public override void Configure()
        {
            AllowAnonymous();

            // The guid constraint stops ids that are not GUIDs from matching this route at all.
            Get("countries/{id:guid}");

            Description(desc => desc
                .WithTags("Countries")
                .WithSummary("Get Country By Id")
                .WithDescription("Get a country by its unique identifier (GUID). " +
                                 "Returns all country details if found; otherwise, a not found response is sent.")
            );
        }

        public override async Task<Results<Ok<Country>, NotFound>> ExecuteAsync(GetCountryByIdQuery query, CancellationToken cancellationToken = default)
        {
            var result = await query.ExecuteAsync(cancellationToken);

            // A null result is treated as no country with that id and gives 404; any other result
            // gives 200 with the entity.
            return result is null
                ? TypedResults.NotFound()
                : TypedResults.Ok(result);
        }
    }
}
