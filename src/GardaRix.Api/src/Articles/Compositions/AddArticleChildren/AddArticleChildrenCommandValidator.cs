/*
 * Rejects an add-children request unless it has an article Id, at least one child, and no two
 * children sharing an ArticleId.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Compositions.AddArticleChildren;

public class AddArticleChildrenCommandValidator : Validator<AddArticleChildrenCommand>
{
    public AddArticleChildrenCommandValidator()
    {
        RuleFor(x => x.Id)
            .NotEmpty();

        RuleFor(x => x.Children)
            .NotEmpty();

        RuleFor(x => x.Children)
            .Must(x => x.DistinctBy(y => y.ArticleId).Count() == x.Count)
            .WithMessage("Artigos duplicados não são permitidos.");
    }
}
