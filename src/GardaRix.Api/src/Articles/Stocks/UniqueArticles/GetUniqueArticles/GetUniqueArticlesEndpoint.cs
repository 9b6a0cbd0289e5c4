/*
 * Serves an anonymous GET route that takes an article id and returns the warehouse stock rows for
 * that article that carry a serial number, each with its location and warehouse.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetUniqueArticles;

public class GetUniqueArticlesEndpoint : Endpoint<GetUniqueArticlesQuery, IEnumerable<WarehouseArticle>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/{id:guid}/unique-articles");
        Description(desc => desc
                .WithTags("Stock Management")
                .WithSummary("Retrieves unique articles for a specific article.")
                .WithDescription("Given the article id, retrieves all articles that are unique for a specific article."),
            clearDefaults: false);
    }

    public override async Task<IEnumerable<WarehouseArticle>> ExecuteAsync(
        GetUniqueArticlesQuery query,
        CancellationToken ct)
    {
        // The handler sends back an empty list when the article has no serialised stock or does
        // not exist.
        var response = await query.ExecuteAsync(ct);

        return response;
    }
}
