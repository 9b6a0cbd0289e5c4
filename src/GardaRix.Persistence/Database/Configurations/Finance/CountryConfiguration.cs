/*
 * Maps Country rows with a required code and name, and seeds them in the configured language.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using CountrySeeds = GardaRix.Persistence.Data.Entities.Finance.Countries.Countries;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class CountryConfiguration : IEntityTypeConfiguration<Country>
{
    public void Configure(EntityTypeBuilder<Country> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // Other names of Code2 and Code3.
        builder.Ignore(x => x.Alphacode_2);
        builder.Ignore(x => x.Alphacode_3);

        // HasData puts these rows into the model, so the language in effect when a migration is
        // added decides which rows that migration inserts.
        builder.HasData(CountrySeeds.GetCountriesByLanguage(FinanceSeedData.Language));
    }
}
