/*
 * Requires a non-empty route id, a non-empty child list and no repeated ArticleId.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Articles.Articles.Common;

namespace GardaRix.Api.Features.Articles.Compositions.UpdateArticleChildren;

public class UpdateArticleChildrenCommandValidator : Validator<UpdateArticleChildrenCommand>
{
    public UpdateArticleChildrenCommandValidator()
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
