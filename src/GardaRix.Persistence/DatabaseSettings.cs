using Microsoft.Extensions.Configuration;

namespace GardaRix.Persistence;

/// <summary>
/// The database the application works on, from the DatabaseSettings section of databasesettings.json.
/// </summary>
public sealed class DatabaseSettings
{
    /// <summary>SQLite, SqlServer or MySql (any letter case).</summary>
    public string DatabaseProvider { get; init; } = "SQLite";

    public string? ConnectionString { get; init; }

    /// <summary>Apply migrations on start instead of creating the schema with EnsureCreated.</summary>
    public bool UseMigrations { get; init; }

    public static DatabaseSettings GetFromConfiguration(IConfiguration configuration)
    {
        IConfigurationSection section = configuration.GetSection("DatabaseSettings");

        return new DatabaseSettings
        {
            DatabaseProvider = section["DatabaseProvider"] ?? "SQLite",
            ConnectionString = section["ConnectionString"],
            UseMigrations = bool.TryParse(section["UseMigrations"], out bool useMigrations) && useMigrations
        };
    }
}
