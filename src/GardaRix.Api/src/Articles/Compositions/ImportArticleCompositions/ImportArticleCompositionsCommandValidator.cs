/*
 * FluentValidation rules for an import request: the list must be present and non-empty, and every
 * entry needs both ids set.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Compositions.ImportArticleCompositions;

public class ImportArticleCompositionsCommandValidator : Validator<ImportArticleCompositionsCommand>
{
    public ImportArticleCompositionsCommandValidator()
    {
        RuleFor(x => x.Compositions)
            .NotEmpty()
            .WithMessage("Article Compositions list cannot be empty.");

        RuleForEach(x => x.Compositions)
            .ChildRules(currency =>
            {
                // NotEmpty on a Guid rejects Guid.Empty, so an entry missing ParentId or ChildId
                // fails here.
                currency.RuleFor(x => x.ParentId)
                    .NotEmpty()
                    .WithMessage("Parent ID cannot be empty.");

                currency.RuleFor(x => x.ChildId)
                    .NotEmpty()
                    .WithMessage("Child ID Cannot be empty.");
            });
    }
}
