/*
 * Validates an import request before the handler runs. The list must be present and non-empty.
 * Each group needs a non-empty Id, Code and Designation, and an Order above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.ImportPermissionGroups;

public class ImportPermissionGroupsCommandValidator : Validator<ImportPermissionGroupsCommand>
{
    public ImportPermissionGroupsCommandValidator()
    {
        RuleFor(x => x.PermissionGroups)
            .NotEmpty().WithMessage("Permission Groups list cannot be empty.");

        RuleForEach(x => x.PermissionGroups).ChildRules(currency =>
        {
            // NotEmpty on a Guid rejects Guid.Empty.
            currency.RuleFor(x => x.Id).NotEmpty().WithMessage("Permission Group ID cannot be empty.");
            // FluentValidation comparison rules pass null values, so a missing Order is accepted;
            // only 0 fails.
            currency.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
            currency.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
            currency.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
