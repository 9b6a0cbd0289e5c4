using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.DiscountGroups.DeleteDiscountGroup;

/// <summary>
/// Represents the endpoint for handling requests to delete a discount group.
/// </summary>
/// <remarks>
/// This endpoint is responsible for processing requests to delete a discount group specified by its unique identifier (ID). It is designed to handle HTTP DELETE requests to the path "discountgroups/{id:guid}".
/// The request must conform to the structure defined by the corresponding validator, ensuring the presence and validity of the discount group ID.
/// </remarks>
/// <example>
/// This endpoint can be accessed without authentication and is intended for scenarios where specific discount groups need to be removed from the system.
/// </example>
public class DeleteDiscountGroupEndpoint
    : Endpoint<DeleteDiscountGroupCommand,
        Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-GUID id never matches this route, so it never reaches
        // the handler.
        Delete("discountgroups/{id:guid}");
        Description(desc => desc
            .WithTags("Discount Groups")
            .WithSummary("Delete Discount Group")
            .WithDescription("Delete a discount group by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    /// <summary>
    /// Not-found and in-use results from the handler both come back as failures and are turned into
    /// problem details; success is a 200 with no body.
    /// </summary>
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteDiscountGroupCommand command, CancellationToken cancellationToken = default)
    {
        // Execute
        var response = await command.ExecuteAsync(cancellationToken);

        // Only IsFailure decides the response, so any non-failure result maps to the same empty
        // 200.
        return response.IsFailure
            ? response.ToProblemDetails()
            : TypedResults.Ok();
    }
}
