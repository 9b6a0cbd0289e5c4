/*
 * Rejects an import request whose list is null or empty, or in which any row lacks an Id, Code or
 * Designation or has a non-positive Order.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.VatRates.ImportVatRates;

public class ImportVatRatesCommandValidator : Validator<ImportVatRatesCommand>
{
    public ImportVatRatesCommandValidator()
    {
        RuleFor(x => x.VatRates)
            .NotEmpty().WithMessage("Vat Rates list cannot be empty.");

        RuleForEach(x => x.VatRates)
            .ChildRules(currency =>
            {
                currency.RuleFor(x => x.Id)
                    .NotEmpty().WithMessage("Vat Rate ID cannot be empty.");

                // GreaterThan does not fail a null Order, and the handler then keeps the factory's
                // value for it.
                currency.RuleFor(x => x.Order)
                    .GreaterThan(0).WithMessage("Order must be greater than 0.");

                currency.RuleFor(x => x.Code)
                    .NotEmpty().WithMessage("Code cannot be empty.");

                currency.RuleFor(x => x.Designation)
                    .NotEmpty().WithMessage("Designation cannot be empty.");
            });
    }
}
