/*
 * Rejects an import request unless it lists at least one country and every entry has a non-empty
 * id, code and designation and an order above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.Countries.ImportCountries;

public class ImportCountriesCommandValidator : Validator<ImportCountriesCommand>
{
    public ImportCountriesCommandValidator()
    {
        _ = RuleFor(x => x.Countries).NotEmpty().WithMessage("Countries list cannot be empty.");

        _ = RuleForEach(x => x.Countries).ChildRules(currency =>
        {
            _ = currency.RuleFor(x => x.Id).NotEmpty().WithMessage("Country ID cannot be empty.");
            // An order of 0 or a negative order fails; 1 is the lowest accepted value.
            _ = currency.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");

            _ = currency.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
            _ = currency.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
