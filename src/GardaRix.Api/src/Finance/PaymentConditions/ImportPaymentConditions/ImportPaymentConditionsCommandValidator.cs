/*
 * Rejects an import whose list is empty, or in which any item lacks an Id, Code or Designation or
 * has a non-positive Order.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Finance.PaymentConditions.ImportPaymentConditions;

public class ImportPaymentConditionsCommandValidator
	: Validator<ImportPaymentConditionsCommand>
{
	public ImportPaymentConditionsCommandValidator()
	{
		RuleFor(x => x.PaymentConditions)
			.NotEmpty()
				.WithMessage("Payment Conditions list cannot be empty.");

		RuleForEach(x => x.PaymentConditions)
			.ChildRules(paymentCondition =>
			{
				paymentCondition.RuleFor(x => x.Id)
					.NotEmpty()
						.WithMessage("Payment Condition ID cannot be empty.");

				// A null Order passes because FluentValidation skips comparison rules on null,
				// while 0 or -1 fails; null then reaches the handler's fallback.
				paymentCondition.RuleFor(x => x.Order)
					.GreaterThan(0)
						.WithMessage("Order must be greater than 0.");

				paymentCondition.RuleFor(x => x.Code)
					.NotEmpty()
						.WithMessage("Code cannot be empty.");

				paymentCondition.RuleFor(x => x.Designation)
					.NotEmpty()
						.WithMessage("Designation cannot be empty.");
			});
	}
}
