using System.Data.Common;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace GardaRix.Persistence.Interceptors;

/// <summary>
/// Adds NO_BACKSLASH_ESCAPES to the sql_mode of each MySQL/MariaDB connection EF Core opens: the provider's string
/// literals (the seed rows among them) double a quote but leave a backslash as it is, so the server must not read
/// a backslash as an escape.
/// </summary>
public sealed class NoBackslashEscapesInterceptor : DbConnectionInterceptor
{
    private const string SetSqlMode = "SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_BACKSLASH_ESCAPES')";

    public override void ConnectionOpened(DbConnection connection, ConnectionEndEventData eventData)
    {
        using DbCommand command = connection.CreateCommand();
        command.CommandText = SetSqlMode;
        command.ExecuteNonQuery();
    }

    public override async Task ConnectionOpenedAsync(DbConnection connection, ConnectionEndEventData eventData, CancellationToken cancellationToken = default)
    {
        await using DbCommand command = connection.CreateCommand();
        command.CommandText = SetSqlMode;
        await command.ExecuteNonQueryAsync(cancellationToken);
    }
}
