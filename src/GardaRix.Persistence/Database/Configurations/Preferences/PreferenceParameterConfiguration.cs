using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GardaRix.Persistence.Database.Configurations.Preferences;

/// <summary>
/// The rows are added at start-up by PreferenceParametersSeeder, by the configured country.
/// </summary>
public class PreferenceParameterConfiguration : IEntityTypeConfiguration<PreferenceParameter>
{
    public void Configure(EntityTypeBuilder<PreferenceParameter> builder)
    {
        builder.HasKey(x => x.Id);
        builder.Property(x => x.Code).IsRequired();
        builder.Property(x => x.Token).IsRequired();
        builder.HasIndex(x => x.Token);
    }
}
