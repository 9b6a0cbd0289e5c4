/*
 * Query carrying the warehouse article ID, bound from the route's id segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticleById;

public record GetWarehouseArticleByIdQuery : ICommand<WarehouseArticle>
{
    [Microsoft.AspNetCore.Mvc.FromRoute]
    public Guid Id { get; set; }
}
