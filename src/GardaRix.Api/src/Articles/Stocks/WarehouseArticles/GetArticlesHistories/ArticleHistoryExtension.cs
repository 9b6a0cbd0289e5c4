/*
 * Turns warehouse articles into flat ArticleHistory rows, taking names from the linked article,
 * location and warehouse. It returns IQueryable, so callers can still filter, sort or page before
 * the query provider runs it.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetArticlesHistories;

public static class ArticleHistoryExtension
{
    public static IQueryable<ArticleHistory> ProjectToHistoryViewModel(this IQueryable<WarehouseArticle> articles)
    {
        return articles.Select(x => new ArticleHistory
        {
            Id = x.Id,
            Notes = x.Notes,
            UpdatedAt = x.UpdatedAt,
            Article = x.Article.Designation,
            ArticlePrice = x.Article.Price1.Value,
            ArticleId = x.ArticleId,
            SerialNumber = x.SerialNumber,
            Warehouse = x.WarehouseLocation.Warehouse.Designation,
            WarehouseLocation = x.WarehouseLocation.Designation,
            WarehouseLocationId = x.WarehouseLocationId,
            Status = (int)x.Status,
            IsComposed = x.Article.IsComposed
        });
    }
}
