/*
 * Maps CommissionGroup rows with a required code and name, and seeds them in the configured
 * language; users point at them by CommissionGroupId.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Data.Entities.System.Users.Commissions.Groups;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Users;

public class CommissionGroupConfiguration : IEntityTypeConfiguration<CommissionGroup>
{
    public void Configure(EntityTypeBuilder<CommissionGroup> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Designation).IsRequired();
        builder.HasIndex(x => x.Code);

        // A group that a user still uses cannot be deleted, because UserConfiguration restricts
        // that link.
        builder.HasData(UserCommissionGroups.GetCommissionGroupsByLanguage(DataBaseConfiguration.GetLanguage()));
    }
}
