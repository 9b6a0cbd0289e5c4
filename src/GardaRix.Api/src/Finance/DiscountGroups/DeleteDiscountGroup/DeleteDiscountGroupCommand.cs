using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.DiscountGroups.DeleteDiscountGroup;

/// <summary>
/// Represents a command to delete a specific discount group.
/// </summary>
/// <remarks>
/// This class is used to encapsulate the identifier of a discount group that needs to be deleted.
/// The command follows the CQRS pattern and can be executed using the associated handler.
/// </remarks>
public record DeleteDiscountGroupCommand : DeleteEntityCommand;
