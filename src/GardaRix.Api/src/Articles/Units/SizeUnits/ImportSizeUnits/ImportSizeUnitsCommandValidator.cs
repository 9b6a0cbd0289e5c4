/*
 * Validates an import request before its handler runs. The list must be present and non-empty, and
 * each item needs a non-empty id, a positive Order, and non-empty Code and Designation.
 */
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.ImportSizeUnits;

public class ImportSizeUnitsCommandValidator : Validator<ImportSizeUnitsCommand>
{
    public ImportSizeUnitsCommandValidator()
    {
        RuleFor(x => x.SizeUnits)
            .NotEmpty()
            .WithMessage("Size Units list cannot be empty.");

        RuleForEach(x => x.SizeUnits).ChildRules(currency =>
        {
            currency.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Size unit ID cannot be empty.");

            currency.RuleFor(x => x.Order)
                .GreaterThan(0)
                .WithMessage("Order must be greater than 0.");

            currency.RuleFor(x => x.Code)
                .NotEmpty()
                .WithMessage("Code cannot be empty.");

            currency.RuleFor(x => x.Designation)
                .NotEmpty()
                .WithMessage("Designation cannot be empty.");
        });
    }
}
