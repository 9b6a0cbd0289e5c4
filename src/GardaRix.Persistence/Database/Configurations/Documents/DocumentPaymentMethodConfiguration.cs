/*
 * Maps the rows that pair a document with a payment method and the amount paid through it, keeping
 * that amount to four decimal places.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Documents;

public class DocumentPaymentMethodConfiguration : IEntityTypeConfiguration<DocumentPaymentMethod>
{
    public void Configure(EntityTypeBuilder<DocumentPaymentMethod> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Amount).HasPrecision(18, 4);
        // Not unique, so the same pair may appear more than once; DocumentId comes first, so
        // lookups by document alone can use this index too.
        builder.HasIndex(x => new { x.DocumentId, x.PaymentMethodId });

        builder.HasOne(x => x.PaymentMethod).WithMany().HasForeignKey(x => x.PaymentMethodId).OnDelete(DeleteBehavior.Restrict);
    }
}
