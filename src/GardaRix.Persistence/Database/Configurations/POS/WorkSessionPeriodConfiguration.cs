/*
 * Maps WorkSessionPeriod rows with a required name, indexed by type and status, and links each
 * period to a parent period.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.POS;

public class WorkSessionPeriodConfiguration : IEntityTypeConfiguration<WorkSessionPeriod>
{
    public void Configure(EntityTypeBuilder<WorkSessionPeriod> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Designation).IsRequired();
        // Type comes first, so lookups by type alone can also use this index.
        builder.HasIndex(x => new { x.Type, x.Status });

        // A session's day.
        builder.HasOne<WorkSessionPeriod>().WithMany().HasForeignKey(x => x.ParentId).OnDelete(DeleteBehavior.Restrict);
    }
}
