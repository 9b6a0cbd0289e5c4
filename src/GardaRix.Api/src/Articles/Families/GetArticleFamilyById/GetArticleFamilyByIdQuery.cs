/*
 * Query message carrying the family Id, which the FromRoute attribute takes from the route
 * segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Families.GetArticleFamilyById;

public record GetArticleFamilyByIdQuery : ICommand<ArticleFamily?>
{
    [FromRoute]
    public Guid Id { get; set; } = Guid.Empty;
}
