/*
 * Maps stock movements with indexes on article, serial number and date, and Restrict links to
 * customer, article, warehouse location and document line.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class StockMovementConfiguration : IEntityTypeConfiguration<StockMovement>
{
    public void Configure(EntityTypeBuilder<StockMovement> builder)
    {
        builder.HasKey(x => x.Id);
        builder.HasIndex(x => x.ArticleId);
        builder.HasIndex(x => x.SerialNumber);
        builder.HasIndex(x => x.Date);

        builder.HasOne(x => x.Customer).WithMany().HasForeignKey(x => x.CustomerId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.Article).WithMany().HasForeignKey(x => x.ArticleId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.WarehouseLocation).WithMany().HasForeignKey(x => x.WarehouseLocationId).OnDelete(DeleteBehavior.Restrict);
        // The document line has no navigation on either side, only the DetailId key. Since
        // documents cascade to their lines, deleting a document whose lines have movements fails.
        builder.HasOne<DocumentDetail>().WithMany().HasForeignKey(x => x.DetailId).OnDelete(DeleteBehavior.Restrict);
    }
}
