using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database;

/// <summary>
/// The application's database. Each area adds its sets in a GardaRixDbContext.&lt;Area&gt;.cs part and
/// its mapping (with the seed data) in IEntityTypeConfiguration classes under Configurations.
/// </summary>
public partial class GardaRixDbContext(DbContextOptions<GardaRixDbContext> options) : DbContext(options)
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.ApplyConfigurationsFromAssembly(typeof(GardaRixDbContext).Assembly);
    }

    protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
    {
        configurationBuilder.Properties<decimal>().HavePrecision(18, 5);
    }
}
