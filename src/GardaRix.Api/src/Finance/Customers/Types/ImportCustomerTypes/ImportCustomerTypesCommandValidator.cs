/*
 * FluentValidation rules that FastEndpoints runs before the handler: they reject an empty list and
 * check each item's Id, Order, Code and Designation.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.Customers.Types.ImportCustomerTypes;

public class ImportCustomerTypesCommandValidator : Validator<ImportCustomerTypesCommand>
{
    public ImportCustomerTypesCommandValidator()
    {
        RuleFor(x => x.CustomerTypes)
            .NotEmpty()
            .WithMessage("Customer Types list cannot be empty.");

        RuleForEach(x => x.CustomerTypes).ChildRules(currency =>
        {
            // NotEmpty on a Guid rejects Guid.Empty.
            currency.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Customer Type ID cannot be empty.");

            // Comparison rules pass when the value is null, so a missing Order is accepted and
            // left to the factory default. A supplied 0 fails the rule, while 1 passes.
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
