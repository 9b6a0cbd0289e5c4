/*
 * Exposes the country update as an anonymous PUT route that runs UpdateCountryCommand through its
 * handler and maps the Result to an empty 200 or a problem response.
 */
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Countries.UpdateCountry;

public class UpdateCountryEndpoint : Endpoint<UpdateCountryCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        base.AllowAnonymous();
        // The guid constraint means a request whose id is not a Guid does not match this route at
        // all.
        base.Put("countries/{id:guid}");

        base.Description(desc => desc
            .WithSummary("Update Country")
            .WithDescription(
                "Update a country by its unique identifier, including order, codes, designation, capital, TLD, currency, fiscal and zip code regex, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent."
            )
            .WithTags("Countries"));
    }
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateCountryCommand command, CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);
        if (response.IsFailure)
        {
            // Failure results, such as not found or a failed domain update, are turned into
            // problem details by the shared extension.
            return response.ToProblemDetails();
        }
        return TypedResults.Ok();
    }
}
