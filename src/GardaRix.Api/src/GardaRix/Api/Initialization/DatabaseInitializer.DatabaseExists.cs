/*
 * Adds to DatabaseInitializer a check, through EF Core's relational database creator, of whether
 * the database is present.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;

namespace GardaRix.Api.Initialization;

public sealed partial class DatabaseInitializer
{
    /// <summary>
    /// True when the database exists and has tables.
    /// </summary>
    private static bool DatabaseExists(GardaRixDbContext databaseContext)
    {
        var databaseCreator = databaseContext.GetService<IRelationalDatabaseCreator>();

        // Exists alone is true for an empty database; HasTables makes an empty one count as
        // missing.
        return databaseCreator.Exists() && databaseCreator.HasTables();
    }
}
