/*
 * Rejects an empty import list, and any item with an empty ID, code or designation or an Order
 * that is not above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.PriceTypes.ImportPriceTypes;

public class ImportPriceTypesCommandValidator : Validator<ImportPriceTypesCommand>
{
	public ImportPriceTypesCommandValidator()
	{
		RuleFor(x => x.PriceTypes).NotEmpty().WithMessage("Price Types list cannot be empty.");

		RuleForEach(x => x.PriceTypes).ChildRules(currency =>
		{
			currency.RuleFor(x => x.Id).NotEmpty().WithMessage("Price Type ID cannot be empty.");
			// A null Order passes this rule because FluentValidation comparison rules skip nulls,
			// and the handler then keeps the default order.
			currency.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
			currency.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
			currency.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
		});
	}
}
