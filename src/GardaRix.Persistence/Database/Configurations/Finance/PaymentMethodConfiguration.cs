/*
 * Maps PaymentMethod rows, indexed by code and by token, and seeds them in the configured
 * language; document payment lines and receipts point at them.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Entities.Finance.PaymentMethods;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Finance;

public class PaymentMethodConfiguration : IEntityTypeConfiguration<PaymentMethod>
{
    public void Configure(EntityTypeBuilder<PaymentMethod> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);
        // The token index is not unique, so a lookup by token may return more than one row.
        builder.HasIndex(x => x.Token);

        builder.HasData(PaymentMethods.GetPaymentMethodsByLanguage(FinanceSeedData.Language));
    }
}
