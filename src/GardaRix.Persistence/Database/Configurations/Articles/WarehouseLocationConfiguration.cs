/*
 * Maps warehouse locations with a key and a required designation; their tie to the warehouse is
 * set up from the warehouse side.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class WarehouseLocationConfiguration : IEntityTypeConfiguration<WarehouseLocation>
{
    public void Configure(EntityTypeBuilder<WarehouseLocation> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Designation).IsRequired();
    }
}
