/*
 * Request for stock totals, optionally narrowed to article IDs bound from the query string.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetTotalStocks;

public class GetArticlesTotalStocksQuery : ICommand<IEnumerable<TotalStock>>
{
    [Microsoft.AspNetCore.Mvc.FromQuery]
    public List<Guid>? ArticleIds { get; set; }
}
