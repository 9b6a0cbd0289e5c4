/*
 * Checks an import request: the list must be non-empty, and each entry needs a non-empty id, code
 * and designation and an Order above zero. FastEndpoints runs it on the bound command before the
 * endpoint executes.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Types.ImportArticleTypes;

public class ImportArticleTypesCommandValidator : Validator<ImportArticleTypesCommand>
{
    public ImportArticleTypesCommandValidator()
    {
        RuleFor(x => x.ArticleTypes)
           .NotEmpty().WithMessage("Article Types list cannot be empty.");

        RuleForEach(x => x.ArticleTypes).ChildRules(currency =>
        {
            currency.RuleFor(x => x.Id)
                .NotEmpty().WithMessage("Article Type ID cannot be empty.");

            // A null Order passes this rule, because FluentValidation comparison rules skip null
            // values.
            currency.RuleFor(x => (int?)x.Order)
                .GreaterThan(0).WithMessage("Order must be greater than 0.");

            currency.RuleFor(x => x.Code)
                .NotEmpty().WithMessage("Code cannot be empty.");

            currency.RuleFor(x => x.Designation)
                .NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }
}
