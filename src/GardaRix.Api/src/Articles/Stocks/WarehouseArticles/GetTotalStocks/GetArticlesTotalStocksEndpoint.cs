/*
 * Anonymous GET at articles/stocks/totals that binds the query from the request and returns the
 * totals produced by the query's registered FastEndpoints command handler.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetTotalStocks;


public class GetArticlesTotalStocksEndpoint : Endpoint<GetArticlesTotalStocksQuery, IEnumerable<TotalStock>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/stocks/totals");
        Description(desc => desc
            .WithTags("Articles")
            .WithSummary("Get TotalStock of all articles"));
    }

    public override async Task<IEnumerable<TotalStock>> ExecuteAsync(GetArticlesTotalStocksQuery query, CancellationToken ct)
        => await query.ExecuteAsync(ct);
}
