/*
 * Maps warehouses with a required, indexed code and a required designation, and sets up the link
 * to their locations.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class WarehouseConfiguration : IEntityTypeConfiguration<Warehouse>
{
    public void Configure(EntityTypeBuilder<Warehouse> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Deleting a warehouse deletes its locations. That delete fails if any location still has
        // stock movements or warehouse articles, because those links are Restrict.
        builder.HasMany(x => x.Locations)
               .WithOne(x => x.Warehouse)
               .HasForeignKey(x => x.WarehouseId)
               .OnDelete(DeleteBehavior.Cascade);
    }
}
