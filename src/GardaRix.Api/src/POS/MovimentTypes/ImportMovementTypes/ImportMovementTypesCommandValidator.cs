/*
 * Validates an import request before its handler runs. The list must contain at least one entry.
 * Each entry needs a non-empty Id and Code, a non-empty Designation, and an Order above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.MovimentTypes.ImportMovementTypes;

public class ImportMovementTypesCommandValidator : Validator<ImportMovementTypesCommand>
{
    public ImportMovementTypesCommandValidator()
    {
        RuleFor(x => x.MovementTypes)
            .NotEmpty()
            .WithMessage("Movement Types list cannot be empty.");

        // Errors are reported per item with its index, for example MovementTypes[2].Code.
        RuleForEach(x => x.MovementTypes)
            .ChildRules(entity =>
            {
                entity.RuleFor(x => x.Id)
                    .NotEmpty()
                    .WithMessage("Movement Type ID cannot be empty.");

                // An Order of 0 or below fails, so 1 is the smallest accepted value.
                entity.RuleFor(x => x.Order)
                    .GreaterThan(0)
                    .WithMessage("Order must be greater than 0.");
                
                entity.RuleFor(x => x.Code)
                    .NotEmpty()
                    .WithMessage("Code cannot be empty.");
                
                entity.RuleFor(x => x.Designation)
                    .NotEmpty()
                    .WithMessage("Designation cannot be empty.");
            });
    }
}
