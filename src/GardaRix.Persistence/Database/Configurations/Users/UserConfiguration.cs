/*
 * Maps User rows with a required code, name and access PIN, links each user to a profile and a
 * commission group, and seeds users in the configured language.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SeedUsers = GardaRix.Persistence.Data.Entities.System.Users.Users.Users;

namespace GardaRix.Persistence.Database.Configurations.Users;

public class UserConfiguration : IEntityTypeConfiguration<User>
{
    public void Configure(EntityTypeBuilder<User> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Name).IsRequired();
        builder.Property(x => x.AccessPin).IsRequired();
        builder.HasIndex(x => x.Code);

        // Both of these links restrict deletes, so a profile or commission group cannot be removed
        // while a user still points at it.
        builder.HasOne(x => x.Profile)
               .WithMany()
               .HasForeignKey(x => x.ProfileId)
               .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(x => x.CommissionGroup)
               .WithMany()
               .HasForeignKey(x => x.CommissionGroupId)
               .OnDelete(DeleteBehavior.Restrict);

        builder.HasData(SeedUsers.GetUsersByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}
