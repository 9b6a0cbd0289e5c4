/*
 * Maps rows that pair an article with a warehouse location, indexed by serial number and by
 * article and location together. Both links are Restrict.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class WarehouseArticleConfiguration : IEntityTypeConfiguration<WarehouseArticle>
{
    public void Configure(EntityTypeBuilder<WarehouseArticle> builder)
    {
        builder.HasKey(x => x.Id);
        builder.HasIndex(x => x.SerialNumber);
        // The index is not unique, so the schema allows several rows for one article at one
        // location.
        builder.HasIndex(x => new { x.ArticleId, x.WarehouseLocationId });

        builder.HasOne(x => x.Article).WithMany().HasForeignKey(x => x.ArticleId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.WarehouseLocation).WithMany().HasForeignKey(x => x.WarehouseLocationId).OnDelete(DeleteBehavior.Restrict);
    }
}
