/*
 * Exposes the delete command as an anonymous HTTP DELETE route whose id segment must be a GUID.
 * The command goes through the FastEndpoints command bus to its registered handler. A failed
 * Result becomes a problem-details response, and success returns a bare 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.DeleteCommissionGroup;

public class DeleteCommissionGroupEndpoint : Endpoint<DeleteCommissionGroupCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a segment that is not a GUID does not match this route.
        Delete("commission-groups/{id:guid}");
        Description(desc => desc
            .WithTags("Commission Groups")
            .WithSummary("Delete Commission Group")
            .WithDescription("Delete a commission group by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteCommissionGroupCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // Failure returns here, so Ok is sent only for a successful result.
        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
