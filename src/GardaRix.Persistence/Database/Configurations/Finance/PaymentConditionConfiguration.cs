/*
 * Maps PaymentCondition rows with a required code and name, and seeds the starter conditions in
 * the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.PaymentConditions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class PaymentConditionConfiguration : IEntityTypeConfiguration<PaymentCondition>
{
    public void Configure(EntityTypeBuilder<PaymentCondition> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // The seed keys become fixed in migrations, so if a key changes later, a migration deletes
        // the old row and inserts a new one.
        builder.HasData(PaymentConditions.GetPaymentConditionsByLanguage(FinanceSeedData.Language));
    }
}
