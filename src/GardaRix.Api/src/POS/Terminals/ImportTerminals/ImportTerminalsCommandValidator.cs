/*
 * Rejects an import command whose terminal list is empty. For each entry it requires a non-empty
 * Id, HardwareId, Code and Designation.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Terminals.ImportTerminals;

/// <summary>
/// Validator for ImportTerminalsCommand.
/// </summary>
public class ImportTerminalsCommandValidator : Validator<ImportTerminalsCommand>
{
    public ImportTerminalsCommandValidator()
    {
        RuleFor(x => x.Terminals).NotEmpty().WithMessage("Places list cannot be empty.");
        RuleForEach(x => x.Terminals).ChildRules(entity =>
        {
            entity.RuleFor(x => x.Id).NotEmpty().WithMessage("Place ID cannot be empty.");
            entity.RuleFor(x => x.HardwareId).NotEmpty().WithMessage("Hardware ID cannot be empty.");
            // A null Order passes this rule, and the import handler then keeps the factory's
            // order.
            entity.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
            entity.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
            entity.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
