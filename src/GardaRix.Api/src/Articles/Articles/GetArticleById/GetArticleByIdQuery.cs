/*
 * Route-bound request for one article identified by its guid id.
 */
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleById;

public record GetArticleByIdQuery : ICommand<Article>
{
    [FromRoute]
    public Guid Id { get; set; }
}
