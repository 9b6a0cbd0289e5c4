/*
 * Maps PermissionGroup rows with a required code and name, and seeds them in the configured
 * language; permission items belong to them.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.System.Users.Permissions.Groups;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Users;

public class PermissionGroupConfiguration : IEntityTypeConfiguration<PermissionGroup>
{
    public void Configure(EntityTypeBuilder<PermissionGroup> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // A group that still holds permission items cannot be deleted, because
        // PermissionItemConfiguration restricts that link.
        builder.HasData(UserPermissionGroups.GetPermissionGroupsByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}
