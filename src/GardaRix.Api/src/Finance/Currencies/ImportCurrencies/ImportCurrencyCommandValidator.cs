/*
 * FluentValidation rules for the import body. The list must be non-empty, and each item needs an
 * Id, Code and Designation and a positive Order.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.Currencies.ImportCurrencies;

public class ImportCurrencyCommandValidator : Validator<ImportCurrencyCommand>
{
    public ImportCurrencyCommandValidator()
    {
        RuleFor(x => x.Currencies)
        .NotEmpty().WithMessage("Currencies list cannot be empty.");

        RuleForEach(x => x.Currencies).ChildRules(currency =>
        {
            currency.RuleFor(x => x.Id).NotEmpty().WithMessage("Currency ID cannot be empty.");
            // FluentValidation skips comparison rules on null, so a missing Order passes and the
            // handler keeps its default.
            currency.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
            currency.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
            currency.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
