/*
 * Prepares the database at startup, choosing between plain creation and EF Core migrations from
 * the database settings, and seeds preference parameters only when the database is new. A scope is
 * opened for the DbContext, existence is checked before any change, and the boolean result tells
 * the caller whether startup may continue. False means the database still does not exist after
 * migrating.
 */
using GardaRix.Persistence;
using GardaRix.Persistence.Database;
using GardaRix.Persistence.Entities.System.PreferenceParameters;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace GardaRix.Api.Initialization;

public sealed partial class DatabaseInitializer
{
    private readonly WebApplication app;

    public DatabaseInitializer(WebApplication app)
    {
        this.app = app;
    }

    /// <summary>
    /// There are four outcomes. If the database exists and migrations are off, it returns true
    /// untouched. If the database is missing and migrations are off, it runs EnsureCreated and then
    /// seeds. If migrations are on, pending ones are applied, and seeding follows only if the
    /// database was missing before and exists afterwards.
    /// </summary>
    private bool Initialize()
    {
        Log.Information("Initializing database...");

        bool useMigrations = UseMigrations();
        Log.Information("UseMigrations: {UseMigrations}", useMigrations);

        // The DbContext is scoped, so it is resolved from a scope created here and disposed when
        // Initialize returns.
        using var scope = app.Services.CreateScope();
        var databaseContext = scope.ServiceProvider.GetRequiredService<GardaRixDbContext>();

        bool databaseExists = DatabaseExists(databaseContext);

        if (!databaseExists)
        {
            Log.Warning("Database doesn't exist and or has no tables.");
        }

        // If database already exists and migrations are not being used, just skip
        if (databaseExists && !useMigrations)
        {
            Log.Information("Database already exists, no need to create.");
            return true;
        }

        // If migrations are not being used but the database doesn't exist, just create it and seed data
        if (!useMigrations && !databaseExists)
        {
            Log.Information("Creating database and seeding it without migrations.");
            databaseContext.Database.EnsureCreated();
            SeedDatabase(databaseContext);
            return true;
        }

        // Apply migrations
        ApplyMigrations(databaseContext);

        // If the database already existed before migrations, just skip seeding
        if (databaseExists)
        {
            Log.Information("Database already existed before migrations, no need to seed data.");
            return true;
        }

        // If the database doesn't exist here, something went wrong
        if (!DatabaseExists(databaseContext))
        {
            Log.Error("Database doesn't exist even after migrations/initialization. Can't proceed with seeding data.");
            return false;
        }

        // If the database didn't exist before, seed data
        SeedDatabase(databaseContext);
        return true;
    }

    private bool UseMigrations()
    {
        var configuration = app.Configuration;

        // Fetch database settings from configuration
        var dbSettings = DatabaseSettings.GetFromConfiguration(configuration);

        return dbSettings.UseMigrations;
    }

    private void SeedDatabase(GardaRixDbContext databaseContext)
    {
        Log.Information("Seeding database...");

        var configuration = app.Configuration;
        string country = GetCountry(configuration);
        Log.Information("Using country code: {CountryCode}", country);

        var parametersSeeder = new PreferenceParametersSeeder(country);
        parametersSeeder.Seed(databaseContext);
        Log.Information("Database seeded successfully.");
    }

    /// <summary>
    /// Returns how many migrations were pending, or 0 when none were, in which case Migrate is not
    /// called. ToArray fixes the list so it is logged and counted from one query.
    /// </summary>
    private int ApplyMigrations(GardaRixDbContext databaseContext)
    {
        var pendingMigrations = databaseContext.Database.GetPendingMigrations().ToArray();

        if (!pendingMigrations.Any())
        {
            Log.Information("No pending migrations.");
            return 0;
        }

        Log.Information("Pending migrations: {PendingMigrations}", string.Join(", ", pendingMigrations));

        Log.Information("Applying pending migrations...");
        databaseContext.Database.Migrate();

        Log.Information("Pending migrations applied successfully.");
        return pendingMigrations.Length;
    }

    /// <summary>
    /// Reads the top-level Country key and lower-cases it, so "PT" becomes "pt". It falls back to
    /// "pt" when the key or the configuration is missing.
    /// </summary>
    private static string GetCountry(IConfiguration? configuration)
    {
        string country = configuration?.GetSection("Country").Value ?? "pt";
        return country.ToLower();
    }

    public static bool InitializeDatabase(WebApplication app)
    {
        var initializer = new DatabaseInitializer(app);
        return initializer.Initialize();
    }
}
