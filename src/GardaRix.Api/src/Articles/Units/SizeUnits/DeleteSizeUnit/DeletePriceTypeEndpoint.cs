/*
 * Handles HTTP DELETE for a size unit identified by a GUID in the route. The bound command goes to
 * its registered handler, and the endpoint turns a failed Result into problem details, or returns
 * an empty 200 OK on success.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.DeleteSizeUnit;

public class DeletePriceTypeEndpoint : Endpoint<
    DeleteSizeUnitCommand,
    Results<
        Ok,
        ProblemDetails
    >
>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a segment that is not a GUID never matches this route.
        Delete("articles/sizeunits/{id:guid}");
        Description(desc => desc
            .WithTags("Sizeunits")
            .WithSummary("Delete a Size Unit")
            .WithDescription(
                "Remove in the system a specific Sizes Unit by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeleteSizeUnitCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
