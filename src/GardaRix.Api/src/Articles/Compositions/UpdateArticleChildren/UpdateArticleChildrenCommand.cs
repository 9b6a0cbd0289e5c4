/*
 * Carries the parent article id from the route and the complete child list that should exist after
 * the update.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Articles.Common;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Compositions.UpdateArticleChildren;

public record UpdateArticleChildrenCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public List<ArticleChild> Children { get; set; }
}
