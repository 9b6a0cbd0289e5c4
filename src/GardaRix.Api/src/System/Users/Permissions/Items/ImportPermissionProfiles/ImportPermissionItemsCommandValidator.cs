using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.ImportPermissionProfiles;

/// <summary>
/// Validator for the <see cref="ImportPermissionItemsCommand"/> request.
/// Ensures that the input commands for importing permission items adhere to the required business rules.
/// </summary>
public class ImportPermissionItemsCommandValidator : Validator<ImportPermissionItemsCommand>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ImportPermissionItemsCommandValidator"/> class.
    /// Adds validation rules to enforce the correct format and requirements for the import of permission items.
    /// </summary>
    /// <remarks>
    /// Validation rules defined in this constructor ensure that the <see cref="ImportPermissionItemsCommand"/>
    /// instances meet the necessary importation logic, such as non-empty values for key properties
    /// and valid ranges for specific fields.
    /// </remarks>
    public ImportPermissionItemsCommandValidator()
    {
        // NotEmpty fails for a null list as well as an empty one.
        RuleFor(x => x.PermissionItems)
            .NotEmpty()
            .WithMessage("Permission Items list cannot be empty.");

        // Each item is validated independently, so duplicate IDs or codes across items are not
        // checked here.
        RuleForEach(x => x.PermissionItems).ChildRules(entity =>
        {
            entity.RuleFor(x => x.Id).NotEmpty().WithMessage("Permission Item ID cannot be empty.");
            entity.RuleFor(x => x.PermissionGroupId).NotEmpty().WithMessage("Permission Group ID cannot be empty.");
            entity.RuleFor(x => x.Token).NotEmpty().WithMessage("Token cannot be empty.");
            // Order starts at 1. Zero and negative values fail.
            entity.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
            entity.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
            entity.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
