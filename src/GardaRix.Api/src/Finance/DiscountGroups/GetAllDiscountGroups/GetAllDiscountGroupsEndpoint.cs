using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.DiscountGroups.GetAllDiscountGroups;

/// <summary>
/// Represents the endpoint for retrieving all discount groups.
/// </summary>
/// <remarks>
/// This endpoint is designed to handle GET requests to retrieve all available discount groups. It ensures that the operation
/// is accessible without authentication by the API. The response includes all discount groups, including their designation,
/// code, and order.
/// </remarks>
public class GetAllDiscountGroupsEndpoint
    : EndpointWithoutRequest<IEnumerable<DiscountGroup>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("discountgroups");
        Description(desc => desc
            .WithTags("Discountgroups")
            .WithSummary("Get All Discount Groups")
            .WithDescription("Get all discount groups, including their designation, code, and order."));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query carries no fields, so a fresh instance per call changes nothing.
        var response = await new GetAllDiscountGroupsQuery().ExecuteAsync(cancellationToken);

        // Always sends 200; when no groups exist the body is an empty collection rather than a
        // 404.
        await SendAsync(response, statusCode: 200);
    }
}
