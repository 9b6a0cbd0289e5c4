/*
 * Serves an anonymous GET route that binds the parent id from the URL into a query command and
 * returns the list of child warehouse articles that its registered handler produces. The `guid`
 * route constraint means a non-GUID segment does not match this route.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.GetUniqueArticleChildren;

public class GetUniqueArticleChildrenEndpoint : Endpoint<GetUniqueArticleChildrenQuery, IEnumerable<WarehouseArticle>>
{
    public override void Configure()
    {
        Description(desc => desc
                .WithTags("Stock Management")
                .WithSummary("Retrieves child articles for a unique article.")
                .WithDescription("Given the unique article id, retrieves all child articles associated with it."),
            clearDefaults: false);

        Get("articles/uniques/{id:guid}/children");

        AllowAnonymous();
    }

    public override async Task<IEnumerable<WarehouseArticle>> ExecuteAsync(
        GetUniqueArticleChildrenQuery query,
        CancellationToken ct)
    {
        // The command is dispatched to its `ICommandHandler`. An id with no composition links
        // gives an empty list, not an error.
        var response = await query.ExecuteAsync(ct);
        
        return response;
    }
}
