/*
 * Turns a stock movement query into view models inside the query itself. EF Core can then
 * translate the projection to SQL and fetch only the mapped columns.
 */
using System.Linq;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.Common;

public static class StockMovementViewModelExtension
{
    public static IQueryable<StockMovementViewModel> ProjectToViewModel(this IQueryable<StockMovement> query)
    {
        // Customer becomes null when there is no customer. The document bytes are never loaded;
        // only whether they exist is returned, as HasExternalDocument.
        return query.Select(x => new StockMovementViewModel
        {
            Id = x.Id,
            Notes = x.Notes,
            CreatedAt = x.CreatedAt,
            UpdatedAt = x.UpdatedAt,
            UpdatedBy = x.UpdatedBy,
            IsDeleted = x.IsDeleted,
            Customer = x.Customer != null ? x.Customer.Name : null,
            CustomerId = x.CustomerId,
            Article = x.Article.Designation,
            ArticleId = x.ArticleId,
            SerialNumber = x.SerialNumber,
            DocumentNumber = x.DocumentNumber,
            Quantity = x.Quantity,
            Price = x.Price,
            Date = x.Date,
            HasExternalDocument = x.ExternalDocument != null
        });
    }
}
