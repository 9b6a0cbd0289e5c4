/*
 * Maps PermissionItem rows, indexed by token and each in one permission group, and seeds the
 * non-null items for the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.System.Users.Permissions.Items;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Users;

public class PermissionItemConfiguration : IEntityTypeConfiguration<PermissionItem>
{
    public void Configure(EntityTypeBuilder<PermissionItem> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Designation).IsRequired();
        builder.Property(x => x.Token).IsRequired();
        // Not unique, so the database does not reject duplicate tokens.
        builder.HasIndex(x => x.Token);

        // Restrict: a group cannot be deleted while items point at it, and every seeded item must
        // name a seeded group key.
        builder.HasOne(x => x.PermissionGroup)
               .WithMany()
               .HasForeignKey(x => x.PermissionGroupId)
               .OnDelete(DeleteBehavior.Restrict);

        // The English and German sets declare their items without values; those read as null and
        // are not seeded.
        builder.HasData(PermissionItems.GetPermissionItemsByLanguage(DataBaseConfiguration.GetLanguage())
                                       .Where(item => item is not null));
    }
}
