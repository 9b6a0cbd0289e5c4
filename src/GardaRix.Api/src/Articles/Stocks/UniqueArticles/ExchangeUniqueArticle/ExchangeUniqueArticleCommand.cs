/*
 * Carries the ids of the returned article and its replacement for a unique-article exchange.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ExchangeUniqueArticle;

public record ExchangeUniqueArticleCommand : ICommand<Result>
{
    public Guid ReturnedArticleId { get; set; }
    public Guid ExchangeArticleId { get; set; } 
}
