using GardaRix.Domain.Entities;
using System.Linq.Expressions;

namespace GardaRix.Api.Features.Articles.Articles.Common;

/// <summary>
/// Provides extension methods for mapping Article entities to view models.
/// The projection is mapped at the database level instead of in memory.
/// </summary>
public static class ArticleViewModelExtension
{
    /// <summary>
    /// Converts an IQueryable of Article entities into an IQueryable of ArticleViewModel objects.
    /// This projection is translated to SQL by Entity Framework, mapping only required properties from the database.
    /// </summary>
    public static IQueryable<ArticleViewModel> ProjectToViewModel(this IQueryable<Article> query)
    {
        // EF translates this expression to SQL, so the chained navigations become joins and no
        // entity is loaded into memory. The null check on VatDirectSelling keeps Value from being
        // read when there is none. Any member added here should stay translatable so the mapping
        // keeps running in the database.
        return query.Select(article => new ArticleViewModel
        {
            UpdatedAt = article.UpdatedAt,
            Id = article.Id,
            Code = article.Code,
            IsComposed = article.IsComposed,
            Family = article.Subfamily.Family.Designation,
            Subfamily = article.Subfamily.Designation,
            Designation = article.Designation,
            Type = article.Type.Designation,
            ButtonLabel = article.Button.Label,
            DefaultQuantity = article.DefaultQuantity,
            MinimumStock = article.MinimumStock,
            Price = article.Price1.Value,
            VatDirectSelling = article.VatDirectSelling != null ? article.VatDirectSelling.Value : null,
            Discount = article.Discount,
            Unit = article.MeasurementUnit.Acronym,
            FamilyId = article.Subfamily.FamilyId,
            SubfamilyId = article.SubfamilyId,
            Button = new() { Label = article.Button.Label, ImageExtension = article.Button.ImageExtension }
        });
    }
}
