/*
 * Checks an import request before it runs: the list must be non-empty, and each entry needs a
 * non-empty Id, PriceTypeId, Code and Designation and a positive Order.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Places.ImportPlaces;

public class ImportPlacesCommandValidator : Validator<ImportPlacesCommand>
{
    public ImportPlacesCommandValidator()
    {
        // NotEmpty fails for both a null and an empty list.
        RuleFor(x => x.Places)
            .NotEmpty()
            .WithMessage("Places list cannot be empty.");

        // The child rules run against every item, and each failing item adds its own messages.
        RuleForEach(x => x.Places).ChildRules(entity =>
        {
            entity.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Place ID cannot be empty.");

            entity.RuleFor(x => x.PriceTypeId)
                .NotEmpty()
                .WithMessage("PriceType ID cannot be empty.");

            // An Order of 0 or any negative value fails.
            entity.RuleFor(x => x.Order)
                .GreaterThan(0)
                .WithMessage("Order must be greater than 0.");

            entity.RuleFor(x => x.Code)
                .NotEmpty()
                .WithMessage("Code cannot be empty.");

            entity.RuleFor(x => x.Designation)
                .NotEmpty()
                .WithMessage("Designation cannot be empty.");
        });
    }
}
