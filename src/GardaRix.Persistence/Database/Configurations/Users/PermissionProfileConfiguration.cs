using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Users;

/// <summary>
/// The starter rows of GardaRix.Persistence.Data.PermissionProfiles are not seeded: the permission
/// items they point at are in no seed set, so the rows would break the foreign key.
/// </summary>
public class PermissionProfileConfiguration : IEntityTypeConfiguration<PermissionProfile>
{
    public void Configure(EntityTypeBuilder<PermissionProfile> builder)
    {
        builder.HasKey(x => x.Id);
        builder.HasIndex(x => new { x.UserProfileId, x.PermissionItemId });

        builder.HasOne(x => x.UserProfile)
               .WithMany()
               .HasForeignKey(x => x.UserProfileId)
               .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(x => x.PermissionItem)
               .WithMany()
               .HasForeignKey(x => x.PermissionItemId)
               .OnDelete(DeleteBehavior.Cascade);
    }
}
