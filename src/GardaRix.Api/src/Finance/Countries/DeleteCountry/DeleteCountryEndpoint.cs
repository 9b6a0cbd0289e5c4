/*
 * Exposes the country delete as an anonymous HTTP DELETE route whose id segment must parse as a
 * GUID. FastEndpoints binds the id into DeleteCountryCommand and runs it through its registered
 * handler. A failing Result becomes a problem-details response, and success yields an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Countries.DeleteCountry;

public class DeleteCountryEndpoint
    : Endpoint<DeleteCountryCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Delete("countries/{id:guid}");
        Description(
            desc =>
            {
                desc
                    .WithTags("Countries")
                    .WithSummary("Delete Country")
                    .WithDescription("Delete a country by its unique identifier. " +
                        "If the operation fails, a problem detail is returned; otherwise, a success response is sent."
                    );
            }
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteCountryCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // Not-found and in-use failures both take this branch, and ToProblemDetails decides how
        // each appears in the response.
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
