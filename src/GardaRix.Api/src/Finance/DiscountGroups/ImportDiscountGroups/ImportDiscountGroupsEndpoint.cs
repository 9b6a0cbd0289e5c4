using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.DiscountGroups.ImportDiscountGroups;

/// <summary>
/// Represents the endpoint for importing discount groups into the system.
/// </summary>
/// <remarks>
/// This endpoint is designed to handle requests for bulk importing discount groups, ensuring that all provided discount group data adheres
/// to the schema defined within the <see cref="ImportDiscountGroupsCommand"/> and associated validators. It allows the client to add new Discount
/// Groups while maintaining data integrity and validation through structured processing of command information.
/// </remarks>
/// <example>
/// POST /discount-groups/import
/// {
///     "discountGroups": [
///         { "designation": "Special Offers", "order": 1, "code": "SPL" },
///         { "designation": "Clearance Items", "order": 2, "code": "CLR" }
///     ]
/// }
/// </example>
public class ImportDiscountGroupsEndpoint
    : Endpoint<ImportDiscountGroupsCommand,
        Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // This route uses "discount-groups", while the other discount group routes use
        // "discountgroups".
        Post("discount-groups/import");
        Description(desc => desc
            .WithTags("Discount Groups")
            .WithSummary("Import Discount Groups")
            .WithDescription("Add a list of discount groups in bulk. Each discount group includes its designation, code, order, and other relevant details. The provided data is validated and saved to the system."));
    }

    /// <summary>
    /// The request only gets here after ImportDiscountGroupsCommandValidator has passed.
    /// </summary>
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportDiscountGroupsCommand command, CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);

        // On success only an empty 200 is returned, so the caller gets no ids or count back for
        // the imported groups.
        return response.IsFailure
            ? response.ToProblemDetails()
            : TypedResults.Ok();
    }
}
