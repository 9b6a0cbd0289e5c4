/*
 * Checks an import request before its handler runs: the list must not be empty, and each item
 * needs an Id, a Code and a Designation.
 */
namespace GardaRix.Api.Features.Finance.VatExemptionReasons.ImportVatExemptionReasons;

public class ImportVatExemptionReasonsCommandValidator : Validator<ImportVatExemptionReasonsCommand>
{
    public ImportVatExemptionReasonsCommandValidator()
    {
        RuleFor(x => x.ExemptionReasons)
            .NotEmpty()
            .WithMessage("Vat Exemption Reasons list cannot be empty.");

        RuleForEach(x => x.ExemptionReasons)
            .ChildRules(currency =>
            {
                currency.RuleFor(x => x.Id)
                    .NotEmpty()
                    .WithMessage("Vat Exemption Reason ID cannot be empty.");

                // Order is optional: a null value is not compared, so only a given Order of 0 or
                // less fails, for example -1.
                currency.RuleFor(x => (int?)x.Order)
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
