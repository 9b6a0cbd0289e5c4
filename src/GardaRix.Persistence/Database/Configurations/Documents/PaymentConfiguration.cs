/*
 * Maps Payment rows, each tied to one Document by DocumentId, with a credit amount kept to four
 * decimal places.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Documents;

public class PaymentConfiguration : IEntityTypeConfiguration<Payment>
{
    public void Configure(EntityTypeBuilder<Payment> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.CreditAmount).HasPrecision(18, 4);
        builder.HasIndex(x => x.DocumentId);

        // Restrict: a document cannot be deleted while any payment still points at it.
        builder.HasOne(x => x.Document).WithMany().HasForeignKey(x => x.DocumentId).OnDelete(DeleteBehavior.Restrict);
    }
}
