/*
 * Maps price types with a required code and designation and an index on the code, and seeds them
 * in the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.Articles.PriceTypes;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Articles;

public class PriceTypeConfiguration : IEntityTypeConfiguration<PriceType>
{
    public void Configure(EntityTypeBuilder<PriceType> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // The seeded rows are part of the model, so migrations keep the table in line with this
        // list.
        builder.HasData(PriceTypes.GetPriceTypesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}
