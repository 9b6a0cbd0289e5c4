/*
 * Maps Place rows with a required code and name, links each one to a price type and a movement
 * type, and seeds places in the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.POS.Places;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class PlaceConfiguration : IEntityTypeConfiguration<Place>
{
    public void Configure(EntityTypeBuilder<Place> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        builder.HasOne(x => x.PriceType).WithMany().HasForeignKey(x => x.PriceTypeId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne(x => x.MovementType).WithMany().HasForeignKey(x => x.MovementTypeId).OnDelete(DeleteBehavior.Restrict);

        // Seeded places must point at price type and movement type keys that exist, and seeded
        // tables point back at these places, so the seed sets have to agree.
        builder.HasData(Places.GetPlacesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}
