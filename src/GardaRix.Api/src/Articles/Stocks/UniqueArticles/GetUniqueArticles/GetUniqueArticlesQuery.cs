/*
 * Carries the article id, bound from the `{id}` route segment, to the handler that lists its
 * serialised stock rows.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetUniqueArticles;

public record GetUniqueArticlesQuery : ICommand<IEnumerable<WarehouseArticle>>
{
    [FromRoute]
    public Guid Id { get; set; }
}
