/*
 * Serves an anonymous GET for one warehouse article by GUID. The bound query goes to its handler;
 * a null result becomes 404 Not Found, and a found entity becomes 200 OK with the entity as the
 * body.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetWarehouseArticleById;

public class GetWarehouseArticleByIdEndpoint : Endpoint<GetWarehouseArticleByIdQuery, Results<Ok<WarehouseArticle>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-GUID id fails route matching, so the handler never runs
        // for it.
        Get("articles/warehouse-articles/{id:guid}");
        Description(d => d
            .WithTags("Stock Management")
            .WithSummary("Get WarehouseArticle by ID")
            .WithDescription("Get a WarehouseArticle by its unique identifier"));
    }

    public override async Task<Results<Ok<WarehouseArticle>, NotFound>> ExecuteAsync(GetWarehouseArticleByIdQuery query, CancellationToken cancellationToken = default)
    {
        WarehouseArticle? warehouseArticle = await query.ExecuteAsync(cancellationToken);

        if (warehouseArticle is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(warehouseArticle);
    }
}
