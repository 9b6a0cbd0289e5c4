using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.DiscountGroups.AddDiscountGroup;

/// <summary>
/// Represents a command to add a new discount group.
/// </summary>
/// <remarks>
/// This class encapsulates the data required to create a new discount group
/// within the system. It is typically used as a request object for the corresponding
/// API endpoint or service method.
/// </remarks>
public record AddDiscountGroupCommand
    : ICommand<Result<AddEntityResponse>>
{
    /// <summary>
    /// Gets or sets the designation for the discount group.
    /// </summary>
    public string? Designation { get; set; }

    /// <summary>
    /// Gets or sets the notes associated with the discount group.
    /// </summary>
    public string? Notes { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the discount group should be considered or marked as deleted.
    /// </summary>
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Converts the current instance of <see cref="AddDiscountGroupCommand"/> to a <see cref="CreateDiscountGroupDto"/>.
    /// </summary>
    /// <returns>A <see cref="CreateDiscountGroupDto"/> instance populated with the values from the current command object.</returns>
    public CreateDiscountGroupDto ToDto()
    {
        // Values pass through unchanged, so a null Designation, Notes or IsDeleted reaches the DTO
        // as null; no defaults are filled in here.
        return new CreateDiscountGroupDto(Designation, Notes, IsDeleted);
    }
}
