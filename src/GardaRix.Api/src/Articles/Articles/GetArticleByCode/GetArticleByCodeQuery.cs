/*
 * Route-bound request for an article looked up by its code text.
 */
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleByCode;

public record GetArticleByCodeQuery : ICommand<Article>
{
    [FromRoute]
    public string Code { get; set; } = null!;
}
