/*
 * Adds the article, pricing, unit, warehouse and stock sets to the context; queries and saves go
 * through each DbSet, and EF Core assigns these properties when a context is created.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database;

public partial class GardaRixDbContext
{
    /// <summary>
    /// These sets join the sets in the other partial files to form one model, so they share the
    /// same context instance and change tracker.
    /// </summary>
    public DbSet<ArticleFamily> ArticleFamilies { get; set; }
    public DbSet<ArticleSubfamily> ArticleSubfamilies { get; set; }
    public DbSet<ArticleType> ArticleTypes { get; set; }
    public DbSet<ArticleClass> ArticleClasses { get; set; }
    public DbSet<PriceType> PriceTypes { get; set; }
    public DbSet<MeasurementUnit> MeasurementUnits { get; set; }
    public DbSet<SizeUnit> SizeUnits { get; set; }
    public DbSet<Article> Articles { get; set; }
    public DbSet<ArticleComposition> ArticleCompositions { get; set; }
    public DbSet<Warehouse> Warehouses { get; set; }
    public DbSet<WarehouseLocation> WarehouseLocations { get; set; }
    public DbSet<WarehouseArticle> WarehouseArticles { get; set; }
    public DbSet<UniqueArticleComposition> UniqueArticleCompositions { get; set; }
    public DbSet<StockMovement> StockMovements { get; set; }
}
