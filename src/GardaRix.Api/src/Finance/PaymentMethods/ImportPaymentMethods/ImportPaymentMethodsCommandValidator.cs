/*
 * Rejects an import whose list is null or empty. Each item must have a non-empty Id, Code and
 * Designation, and an Order above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.PaymentMethods.ImportPaymentMethods;

public class ImportPaymentMethodsCommandValidator : Validator<ImportPaymentMethodsCommand>
{
    public ImportPaymentMethodsCommandValidator()
    {
        RuleFor(x => x.PaymentMethods)
            .NotEmpty()
            .WithMessage("Payment Methods list cannot be empty.");

        RuleForEach(x => x.PaymentMethods).ChildRules(paymentMethod =>
        {
            paymentMethod.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Payment Method ID cannot be empty.");

            // An Order of 0 or below fails. A null Order is left to the handler, which then keeps
            // the default order.
            paymentMethod.RuleFor(x => x.Order)
                .GreaterThan(0)
                .WithMessage("Order must be greater than 0.");

            paymentMethod.RuleFor(x => x.Code)
                .NotEmpty()
                .WithMessage("Code cannot be empty.");

            paymentMethod.RuleFor(x => x.Designation)
                .NotEmpty()
                .WithMessage("Designation cannot be empty.");
        });
    }
}
