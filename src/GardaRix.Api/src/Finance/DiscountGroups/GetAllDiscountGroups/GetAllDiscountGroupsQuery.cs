using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.DiscountGroups.GetAllDiscountGroups;

/// <summary>
/// Represents a query used to retrieve all discount groups.
/// </summary>
/// <remarks>
/// This query acts as a data retrieval mechanism to fetch all available discount groups from the system.
/// It does not carry any parameters as it retrieves the complete list of discount groups.
/// </remarks>
public class GetAllDiscountGroupsQuery : ICommand<IEnumerable<DiscountGroup>>
{
}
