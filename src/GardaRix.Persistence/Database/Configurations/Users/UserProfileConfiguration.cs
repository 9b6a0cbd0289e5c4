/*
 * Maps UserProfile rows with a required code and name, and seeds them in the configured language;
 * users and permission profiles point at them.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.System.Users.Profiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Users;

public class UserProfileConfiguration : IEntityTypeConfiguration<UserProfile>
{
    public void Configure(EntityTypeBuilder<UserProfile> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // A profile that a user or a permission profile still uses cannot be deleted, because both
        // of those links are restricted.
        builder.HasData(UserProfiles.GetUserProfilesByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}
