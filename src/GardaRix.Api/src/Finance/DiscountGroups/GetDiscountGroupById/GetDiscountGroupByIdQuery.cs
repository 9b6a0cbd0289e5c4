using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.DiscountGroups.GetDiscountGroupById;

/// <summary>
/// Represents a query to retrieve a discount group by its unique identifier.
/// </summary>
public class GetDiscountGroupByIdQuery : ICommand<DiscountGroup>
{
    /// <summary>
    /// Gets or sets the unique identifier of the discount group. This value is required for the discount group to be identified.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}
