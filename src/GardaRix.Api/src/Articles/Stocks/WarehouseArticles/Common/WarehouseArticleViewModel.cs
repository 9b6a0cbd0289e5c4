/*
 * Defines the read model for a warehouse article and an IQueryable projection that fills it. The
 * projection flattens the location, its warehouse and the article designation into plain fields.
 * Callers can still filter or page the result before the query runs.
 */
using GardaRix.Api.Features.Common.Responses;
using GardaRix.Domain.Entities;
using System.Linq.Expressions;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.Common;

public record WarehouseArticleViewModel : EntityViewModel
{
    public Guid WarehouseId { get; set; }
    public string Warehouse { get; set; }

    public Guid LocationId { get; set; }
    public string Location { get; set; }

    public string Article { get; set; }
    public Guid ArticleId { get; set; }

    public string SerialNumber { get; set; }
    public decimal Quantity { get; set; }
}

public static class WarehouseArticleViewModelExtension
{
    public static IQueryable<WarehouseArticleViewModel> ProjectToViewModel(this IQueryable<WarehouseArticle> query)
    {
        // WarehouseId is taken through the location rather than the article row.
        return query.Select(x => new WarehouseArticleViewModel
        {
            Id = x.Id,
            ArticleId = x.ArticleId,
            Notes = x.Notes,
            UpdatedAt = x.UpdatedAt,
            WarehouseId = x.WarehouseLocation.WarehouseId,
            Warehouse = x.WarehouseLocation.Warehouse.Designation,
            LocationId = x.WarehouseLocationId,
            Location = x.WarehouseLocation.Designation,
            Article = x.Article.Designation,
            SerialNumber = x.SerialNumber,
            Quantity = x.Quantity
        });
    }
}
