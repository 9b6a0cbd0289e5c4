/*
 * Builds the persistence services alone on a temporary SQLite file named with a fresh GUID, so
 * each test gets its own database file (xUnit runs every test on a new instance). Each test opens
 * a scope, creates the schema and reads through the context or a repository. Dispose then releases
 * the provider, clears SQLite's pooled connections and deletes the file.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using GardaRix.Persistence.DependencyInjection;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Tests.Finance;

/// <summary>
/// The persistence layer on its own, on a fresh SQLite file: the schema with its seed rows, by
/// EnsureCreated and by the migrations, and a repository's reference rule.
/// </summary>
public sealed class PersistenceTests : IDisposable
{
    /// <summary>
    /// The N format writes the GUID as 32 hex digits with no dashes.
    /// </summary>
    private readonly string _databaseFile = Path.Combine(Path.GetTempPath(), $"gardarix-persistence-{Guid.NewGuid():N}.db");
    private readonly ServiceProvider _services;

    public PersistenceTests()
    {
        // In-memory settings read by AddPersistence: SQLite as the provider, the temp file as the
        // data source, Portuguese seed language and country pt.
        IConfiguration configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["DatabaseSettings:DatabaseProvider"] = "SQLite",
                ["DatabaseSettings:ConnectionString"] = $"Data Source={_databaseFile}",
                ["DatabaseSettings:Language"] = "portuguese",
                ["Country"] = "pt"
            })
            .Build();

        _services = new ServiceCollection().AddPersistence(configuration).BuildServiceProvider();
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task The_schema_is_created_with_the_seeded_rows(bool useMigrations)
    {
        using IServiceScope scope = _services.CreateScope();
        // The context is scoped, so it is resolved from the scope and not from the root provider.
        var database = scope.ServiceProvider.GetRequiredService<GardaRixDbContext>();

        // The same seed checks run after either creation path; only the migration history is
        // expected to differ.
        if (useMigrations)
            await database.Database.MigrateAsync();
        else
            await database.Database.EnsureCreatedAsync();

        // Both paths must yield the same 225 seeded countries.
        Assert.Equal(225, await database.Countries.CountAsync());
        Assert.Contains(await database.DocumentTypes.Select(t => t.Acronym).ToListAsync(), acronym => acronym == "NC");
        Assert.True(await database.Users.AnyAsync());
        // EnsureCreated writes no migration history, so applied migrations exist only on the
        // migration path.
        Assert.Equal(useMigrations, (await database.Database.GetAppliedMigrationsAsync()).Any());
    }

    [Fact]
    public async Task A_country_that_a_customer_lives_in_is_referenced_and_a_new_one_is_not()
    {
        using IServiceScope scope = _services.CreateScope();
        var database = scope.ServiceProvider.GetRequiredService<GardaRixDbContext>();
        var countries = scope.ServiceProvider.GetRequiredService<ICountryRepository>();
        await database.Database.EnsureCreatedAsync();
        // A new country that no customer points to, saved so that it has a stored id.
        var country = new Country { Code = "9999", Designation = "Nova Terra" };
        database.Countries.Add(country);
        await database.SaveChangesAsync();

        // FirstAsync throws when there is no customer, so the test relies on at least one seeded
        // customer.
        Guid customerCountryId = await database.Customers.Select(c => c.CountryId).FirstAsync();

        Assert.True(await countries.IsReferencedAsync(customerCountryId));
        Assert.False(await countries.IsReferencedAsync(country.Id));
    }

    public void Dispose()
    {
        _services.Dispose();
        // Pooled connections keep the file open; clearing the pools lets File.Delete remove it.
        SqliteConnection.ClearAllPools();
        File.Delete(_databaseFile);
    }
}
