/*
 * Serves POST countries/import without authentication. The bound ImportCountriesCommand runs
 * through its registered handler, and the returned result object decides whether the response is a
 * bodyless 200 or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Countries.ImportCountries;

public class ImportCountriesEndpoint : Endpoint<ImportCountriesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("countries/import");

        Description(desc => desc
            .WithTags("Countries")
            .WithSummary("Import Countries")
            .WithDescription("Add a list of countries to the system. " +
                             "Each country includes its codes, capital, currency, TLD, fiscal and zip code regex, and other relevant details. " +
                             "The provided data is validated and saved to the system.")
        );
    }

    /// <summary>
    /// FastEndpoints runs ImportCountriesCommandValidator on the bound command before this method,
    /// so an empty list or an invalid entry never reaches it.
    /// </summary>
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportCountriesCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Failures return early through the shared ToProblemDetails extension; only a successful
        // result reaches the 200 below.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
