/*
 * Validation for the import command: the list must not be empty, and each entry needs an Id, a
 * Code and a Designation.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Classes.ImportArticleClasses;

public class ImportArticleClassesCommandValidator : Validator<ImportArticleClassesCommand>
{
    public ImportArticleClassesCommandValidator()
    {
        RuleFor(x => x.ArticleClasses)
            .NotEmpty()
            .WithMessage("Article classes list cannot be empty.");
        
        RuleForEach(x => x.ArticleClasses)
            .ChildRules(articleClass =>
            {
                articleClass.RuleFor(x => x.Id)
                    .NotEmpty()
                    .WithMessage("Article class ID cannot be empty.");

                // Order is optional because FluentValidation lets a null value pass comparison
                // rules like GreaterThan. A null Order therefore reaches the handler, which keeps
                // the factory's order; 0 or a negative value is rejected.
                articleClass.RuleFor(x => x.Order)
                    .GreaterThan(0)
                    .WithMessage($"Order must be greater than 0.");

                articleClass.RuleFor(x => x.Code)
                    .NotEmpty()
                    .WithMessage($"Code cannot be empty.");

                articleClass.RuleFor(x => x.Designation)
                    .NotEmpty()
                    .WithMessage($"Designation cannot be empty.");
            });
    }
}
