using FluentValidation;

namespace GardaRix.Api.Features.Finance.DiscountGroups.ImportDiscountGroups;

/// <summary>
/// Defines the validation rules for the <see cref="ImportDiscountGroupsCommand"/>.
/// </summary>
/// <remarks>
/// This validator ensures that the command contains a non-empty list of discount groups
/// and that each discount group in the list adheres to the defined validation rules.
/// </remarks>
public class ImportDiscountGroupsCommandValidator : Validator<ImportDiscountGroupsCommand>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ImportDiscountGroupsCommandValidator"/> class,
    /// defining validation rules for the <see cref="ImportDiscountGroupsCommand"/>.
    /// </summary>
    /// <remarks>
    /// - Ensures the `DiscountGroups` collection is not empty.
    /// - Each individual <see cref="ImportDiscountGroupDto"/> in the collection is validated according to the following rules:
    /// - The `Id` field must not be empty.
    /// - The `Order` field must be greater than 0.
    /// - The `Code` field must not be empty.
    /// - The `Designation` field must not be empty.
    /// </remarks>
    public ImportDiscountGroupsCommandValidator()
    {
        // NotEmpty fails for a null list as well as for a list with zero items.
        RuleFor(x => x.DiscountGroups)
            .NotEmpty()
            .WithMessage("Discount Groups list cannot be empty.");

        // Every element is checked separately, so one bad entry fails the whole import and its
        // errors are reported against its position in the list.
        RuleForEach(x => x.DiscountGroups)
            .ChildRules(currency =>
            {
                // NotEmpty rejects a null, empty or default value.
                currency.RuleFor(x => x.Id).NotEmpty().WithMessage("Discount Group ID cannot be empty.");
                // Zero and negative values are rejected; 1 is the lowest accepted Order.
                currency.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
                currency.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
                currency.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
            });
    }
}
