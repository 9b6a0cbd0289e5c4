/*
 * Maps VatRate rows with a required code and name, and seeds the rates for the configured country
 * rather than for the language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.VatRates;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class VatRateConfiguration : IEntityTypeConfiguration<VatRate>
{
    public void Configure(EntityTypeBuilder<VatRate> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // If there is no Country setting, the "pt" set is used.
        builder.HasData(VatRates.GetVatRatesByCountry(FinanceSeedData.Country));
    }
}
