using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.DiscountGroups.GetDiscountGroupById;

/// <summary>
/// Represents the endpoint for retrieving a discount group by its unique identifier.
/// </summary>
/// <remarks>
/// This endpoint is designed to handle GET requests to retrieve a specific discount group based on its GUID (globally unique identifier).
/// The operation is anonymous and does not require authentication. It ensures that the request adheres to the expected structure
/// as defined by <see cref="GetDiscountGroupByIdQuery"/>.
/// </remarks>
public class GetDiscountGroupByIdEndpoint
    : Endpoint<GetDiscountGroupByIdQuery, Results<Ok<DiscountGroup>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint rejects a non-GUID id at routing, before the query is bound.
        Get("discountgroups/{id:guid}");
        Description(desc => desc
            .WithTags("Discountgroups")
            .WithSummary("Get Discount Group By Id")
            .WithDescription("Get a discount group by its unique identifier (GUID). Returns all discount group details, including designation, code, and order, if found; otherwise, a null response is sent."));
    }

    public override async Task<Results<Ok<DiscountGroup>, NotFound>> ExecuteAsync(GetDiscountGroupByIdQuery query, CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);

        // A null from the handler, meaning no row with that Id, becomes a 404; otherwise the
        // entity itself is the body.
        return response is null
            ? TypedResults.NotFound()
            : TypedResults.Ok(response);
    }
}
