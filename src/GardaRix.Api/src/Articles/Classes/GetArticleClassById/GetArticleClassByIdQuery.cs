/*
 * Carries the route Id to the single-item handler.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Classes.GetArticleClassById;

public record GetArticleClassByIdQuery : ICommand<ArticleClass>
{
    /// <summary>
    /// Bound from the {id:guid} segment of the endpoint's route.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}
