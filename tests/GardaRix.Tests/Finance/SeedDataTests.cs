/*
 * Starts the API on fresh databases and checks the seed rows by country. One test uses the default
 * ApiFactory; the other uses AngolaFactory, with Country set to ao and its own SQLite file.
 * AngolaFactory also swaps in a model cache key that includes ao, so EF builds a separate model
 * with Angola's seed rows instead of reusing the cached one.
 */
using System.Text.Json;
using GardaRix.Api;
using GardaRix.Persistence.Database;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Tests.Finance;

/// <summary>
/// DisableParallelization keeps this collection from running alongside any other test collection.
/// </summary>
[CollectionDefinition(nameof(SeedDataTests), DisableParallelization = true)]
public class SeedDataTestsCollection;

/// <summary>
/// The seed rows of a fresh database, by country: Portugal (the default settings) and Angola. Not run in
/// parallel with the others: the seed reads the country from the settings of the API started last.
/// </summary>
[Collection(nameof(SeedDataTests))]
public sealed class SeedDataTests
{
    [Fact]
    public async Task A_Portugal_database_seeds_its_walk_in_customer_island_vat_codes_and_a_euro_rate_of_one()
    {
        // The factory belongs to this test rather than to a class fixture, and it is disposed when
        // the test ends.
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();

        JsonElement customer = await client.GetJsonAsync($"customers/{ArticlesHttp.FinalConsumerId}");
        Assert.Equal("999999990", customer.GetProperty("fiscalNumber").GetString());
        Assert.Equal(FinanceHttp.PortugalId, customer.GetProperty("countryId").GetGuid());

        // ToDictionary throws on a repeated key, so every VAT rate designation must be unique.
        Dictionary<string, string?> taxCodes = (await client.GetJsonAsync("vat-rates")).EnumerateArray()
            .ToDictionary(rate => rate.GetProperty("designation").GetString()!, rate => rate.GetProperty("taxCode").GetString());
        // Looks up the four island rates by designation in a fixed order and compares their tax
        // codes as one sequence.
        Assert.Equal(["INT", "RED", "INT", "RED"], new[] { "Intermédia (R.A.Madeira)", "Reduzida (R.A.Madeira)", "Intermédia (R.A.Açores)", "Reduzida (R.A.Açores)" }.Select(d => taxCodes[d]));

        // Single fails unless exactly one currency has the acronym EUR.
        JsonElement euro = (await client.GetJsonAsync("currencies")).EnumerateArray().Single(c => c.GetProperty("acronym").GetString() == "EUR");
        Assert.Equal(1m, euro.GetProperty("exchangeRate").GetDecimal());
    }

    [Fact]
    public async Task An_Angola_database_seeds_the_Angolan_walk_in_customer()
    {
        string databaseFile = Path.Combine(Path.GetTempPath(), $"gardarix-test-{Guid.NewGuid():N}.db");
        // The using block disposes the factory before the pools are cleared and the file is
        // deleted.
        using (var factory = new AngolaFactory(databaseFile))
        {
            JsonElement customer = await factory.CreateClient().GetJsonAsync($"customers/{ArticlesHttp.FinalConsumerId}");

            Assert.Equal("9999999999", customer.GetProperty("fiscalNumber").GetString());
            Assert.Equal(FinanceHttp.AngolaId, customer.GetProperty("countryId").GetGuid());
        }

        // Clearing the pools closes connections still open on the file, which would otherwise keep
        // File.Delete from removing it.
        SqliteConnection.ClearAllPools();
        File.Delete(databaseFile);
    }

    /// <summary>The API on its own SQLite file with the setting Country ao.</summary>
    private sealed class AngolaFactory(string databaseFile) : WebApplicationFactory<Program>
    {
        /// <summary>
        /// ConfigureTestServices runs after the app's own registrations, so the SQLite file and the
        /// cache key factory set here are applied on top of them.
        /// </summary>
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // Adds Country=ao on top of the app's configuration sources.
            builder.ConfigureAppConfiguration(configuration =>
                configuration.AddInMemoryCollection(new Dictionary<string, string?> { ["Country"] = "ao" }));
            builder.ConfigureTestServices(services => services.ConfigureDbContext<GardaRixDbContext>(options => options
                .UseSqlite($"Data Source={databaseFile}")
                .ReplaceService<IModelCacheKeyFactory, AngolaModelCacheKeyFactory>()));
        }
    }

    /// <summary>EF keeps one model a context type; the seed rows of Angola need a model of their own.</summary>
    private sealed class AngolaModelCacheKeyFactory : IModelCacheKeyFactory
    {
        /// <summary>
        /// The key is a value tuple of the context type, the constant ao and the design-time flag.
        /// Tuples compare by value, so this context gets one cached model that is kept apart from
        /// the default key.
        /// </summary>
        public object Create(DbContext context, bool designTime) => (context.GetType(), "ao", designTime);
    }
}
