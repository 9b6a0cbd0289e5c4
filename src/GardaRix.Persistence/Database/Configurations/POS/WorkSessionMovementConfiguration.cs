/*
 * Maps WorkSessionMovement rows, each linked by key only to a period, a document and a payment,
 * with no navigation properties.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class WorkSessionMovementConfiguration : IEntityTypeConfiguration<WorkSessionMovement>
{
    public void Configure(EntityTypeBuilder<WorkSessionMovement> builder)
    {
        builder.HasKey(x => x.Id);

        // All three links are restricted, so a period, document or payment that has movements
        // cannot be deleted, even by a receipt's cascading delete.
        builder.HasOne<WorkSessionPeriod>().WithMany().HasForeignKey(x => x.PeriodId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne<Document>().WithMany().HasForeignKey(x => x.DocumentId).OnDelete(DeleteBehavior.Restrict);
        builder.HasOne<Payment>().WithMany().HasForeignKey(x => x.PaymentId).OnDelete(DeleteBehavior.Restrict);
    }
}
