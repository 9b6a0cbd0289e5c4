/*
 * Query naming the parent article whose children are listed; Id comes from the route.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Compositions.GetArticleChildren;

public record GetArticleChildrenQuery : ICommand<IEnumerable<ArticleChild>>
{
    [FromRoute]
    public Guid Id { get; set; }
}
