/*
 * Request for one article's image, with its Id bound from the route.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleImage;

public record GetArticleImageQuery : ICommand<string>
{
    [FromRoute]
    public Guid Id { get; set; }
}
