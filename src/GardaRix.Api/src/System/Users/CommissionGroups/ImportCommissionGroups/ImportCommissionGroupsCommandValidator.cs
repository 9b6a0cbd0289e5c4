/*
 * Validates an import request before the handler runs. The list must not be empty, and each entry
 * needs a non-empty Id, Code and Designation and an Order above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.ImportCommissionGroups;

public class ImportCommissionGroupsCommandValidator : Validator<ImportCommissionGroupsCommand>
{
    public ImportCommissionGroupsCommandValidator()
    {
        RuleFor(x => x.CommissionGroups)
            .NotEmpty()
            .WithMessage("Commission Groups list cannot be empty.");

        RuleForEach(x => x.CommissionGroups)
            .ChildRules(group =>
            {
                group.RuleFor(x => x.Id)
                     .NotEmpty()
                     .WithMessage("Commission Group ID cannot be empty.");
                // Order is nullable, and FluentValidation comparison rules pass on null, so a null
                // Order passes and the handler keeps the created order, while 0 or -1 is rejected.
                group.RuleFor(x => x.Order)
                     .GreaterThan(0)
                     .WithMessage("Order must be greater than 0.");
                group.RuleFor(x => x.Code)
                     .NotEmpty()
                     .WithMessage("Code cannot be empty.");
                group.RuleFor(x => x.Designation)
                     .NotEmpty()
                     .WithMessage("Designation cannot be empty.");
            });
    }
}
