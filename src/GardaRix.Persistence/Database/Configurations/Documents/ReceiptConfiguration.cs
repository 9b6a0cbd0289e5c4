/*
 * Maps Receipt rows with their amounts, currency and payment method, and owns the payments made
 * under each receipt through ReceiptId.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Documents;

public class ReceiptConfiguration : IEntityTypeConfiguration<Receipt>
{
    public void Configure(EntityTypeBuilder<Receipt> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.RefNo).IsRequired();
        builder.HasIndex(x => x.RefNo);
        builder.HasIndex(x => x.CreatedAt);

        // Each amount keeps four decimals and up to 14 digits before the point; the exchange rate
        // below keeps six decimals.
        builder.Property(x => x.Amount).HasPrecision(18, 4);
        builder.Property(x => x.CurrencyAmount).HasPrecision(18, 4);
        builder.Property(x => x.ExchangeRate).HasPrecision(18, 6);
        builder.Property(x => x.TaxPayable).HasPrecision(18, 4);
        builder.Property(x => x.WithholdingTaxAmount).HasPrecision(18, 4);

        builder.HasOne(x => x.PaymentMethod).WithMany().HasForeignKey(x => x.PaymentMethodId).OnDelete(DeleteBehavior.Restrict);
        // Currency has no navigation on either side, so only CurrencyId carries this link.
        builder.HasOne<Currency>().WithMany().HasForeignKey(x => x.CurrencyId).OnDelete(DeleteBehavior.Restrict);
        // Cascade: deleting a receipt deletes its payments, but the delete fails while a
        // work-session movement still points at one of them, because
        // WorkSessionMovementConfiguration restricts that link.
        builder.HasMany(x => x.Payments).WithOne(x => x.Receipt).HasForeignKey(x => x.ReceiptId).OnDelete(DeleteBehavior.Cascade);
    }
}
