/*
 * Checks an import command before the handler runs: the list must have at least one item, and
 * every item needs an Id, a Code and a Designation.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;

public class ImportMeasurementUnitsCommandValidator : Validator<ImportMeasurementUnitsCommand>
{
    public ImportMeasurementUnitsCommandValidator()
    {
        RuleFor(x => x.MeasurementUnits)
            .NotEmpty().WithMessage("Measurement Units list cannot be empty.");

        RuleForEach(x => x.MeasurementUnits).ChildRules(currency =>
        {
            currency.RuleFor(x => x.Id)
                .NotEmpty().WithMessage("Measurement Unit ID cannot be empty.");
            // FluentValidation does not apply comparison rules to a null value, so a missing Order
            // passes, and the handler then keeps the default.
            currency.RuleFor(x => x.Order)
                .GreaterThan(0).WithMessage("Order must be greater than 0.");
            currency.RuleFor(x => x.Code)
                .NotEmpty().WithMessage("Code cannot be empty.");
            currency.RuleFor(x => x.Designation)
                .NotEmpty().WithMessage("Designation cannot be empty."); ;
        });
    }
}
