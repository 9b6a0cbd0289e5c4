/*
 * Maps Currency rows, indexed by code and by acronym, and seeds them in the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.Currencies;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class CurrencyConfiguration : IEntityTypeConfiguration<Currency>
{
    public void Configure(EntityTypeBuilder<Currency> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);
        // Neither index is unique, so the database does not stop two currencies from sharing a
        // code or an acronym.
        builder.HasIndex(x => x.Acronym);

        builder.HasData(Currencies.GetCurrencyByLanguage(FinanceSeedData.Language));
    }
}
