// Stand-in for MySqlBackup.NET (the MySql.Data flavour, not served here): MySqlBackup over a MySqlCommand whose
// Connection is open, with ExportToFile and ImportFromFile, as GardaRix.Api's database backup and restore call them.
using System.Globalization;
using System.Text;

namespace MySql.Data.MySqlClient;

/// <summary>
/// Writes the tables of the connection's database into a SQL script and runs such a script back.
/// </summary>
public sealed class MySqlBackup : IDisposable
{
    private readonly MySqlCommand _command;

    public MySqlBackup(MySqlCommand command)
    {
        _command = command;
    }

    /// <summary>
    /// Writes, for every table, DROP TABLE IF EXISTS, its SHOW CREATE TABLE statement and its rows as INSERT
    /// statements, with foreign-key checks off around them.
    /// </summary>
    public void ExportToFile(string path)
    {
        using var writer = new StreamWriter(path, false, new UTF8Encoding(false));

        writer.WriteLine("SET NAMES utf8mb4;");
        // The values below escape with backslashes, so the script is read with them on, whatever mode a pooled
        // connection was left in (GardaRix.Persistence turns NO_BACKSLASH_ESCAPES on for its own connections).
        writer.WriteLine("SET SESSION sql_mode = REPLACE(@@sql_mode, 'NO_BACKSLASH_ESCAPES', '');");
        writer.WriteLine("SET FOREIGN_KEY_CHECKS=0;");

        // Only base tables are exported in this stub, unlike MySqlBackup.NET, which by default
        // also writes views, stored routines, triggers and events.
        foreach (string table in GetTables())
        {
            string quotedTable = QuoteIdentifier(table);

            writer.WriteLine();
            writer.WriteLine($"DROP TABLE IF EXISTS {quotedTable};");
            writer.WriteLine(GetCreateTableStatement(quotedTable) + ";");

            WriteRows(writer, quotedTable);
        }

        writer.WriteLine();
        writer.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
    }

    /// <summary>
    /// Runs the statements of a script written by <see cref="ExportToFile"/>, one by one.
    /// </summary>
    public void ImportFromFile(string path)
    {
        string script = File.ReadAllText(path, Encoding.UTF8);

        // A DELIMITER line is not recognised in this stub, so a routine or trigger body with inner
        // semicolons would be split apart, unlike MySqlBackup.NET's import, which follows
        // DELIMITER changes.
        foreach (string statement in SplitStatements(script))
        {
            _command.CommandText = statement;
            _command.Parameters.Clear();
            _command.ExecuteNonQuery();
        }
    }

    public void Dispose()
    {
    }

    private List<string> GetTables()
    {
        var tables = new List<string>();

        _command.CommandText =
            "SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME";
        _command.Parameters.Clear();

        using var reader = _command.ExecuteReader();
        while (reader.Read())
        {
            tables.Add(reader.GetString(0));
        }

        return tables;
    }

    private string GetCreateTableStatement(string quotedTable)
    {
        _command.CommandText = $"SHOW CREATE TABLE {quotedTable}";
        _command.Parameters.Clear();

        using var reader = _command.ExecuteReader();
        reader.Read();
        return reader.GetString(1);
    }

    private void WriteRows(StreamWriter writer, string quotedTable)
    {
        _command.CommandText = $"SELECT * FROM {quotedTable}";
        _command.Parameters.Clear();

        using var reader = _command.ExecuteReader();

        string columns = string.Join(", ",
            Enumerable.Range(0, reader.FieldCount).Select(i => QuoteIdentifier(reader.GetName(i))));

        var values = new string[reader.FieldCount];
        while (reader.Read())
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                values[i] = reader.IsDBNull(i) ? "NULL" : ToSqlLiteral(reader.GetValue(i));
            }

            // Each row gets its own INSERT statement in this stub, while MySqlBackup.NET groups
            // many rows into one multi-row INSERT.
            writer.WriteLine($"INSERT INTO {quotedTable} ({columns}) VALUES ({string.Join(", ", values)});");
        }
    }

    private static string QuoteIdentifier(string name) => "`" + name.Replace("`", "``") + "`";

    private static string ToSqlLiteral(object value)
    {
        return value switch
        {
            bool b => b ? "1" : "0",
            sbyte or byte or short or ushort or int or uint or long or ulong => Convert.ToString(value, CultureInfo.InvariantCulture)!,
            decimal d => d.ToString(CultureInfo.InvariantCulture),
            float f => f.ToString("R", CultureInfo.InvariantCulture),
            double d => d.ToString("R", CultureInfo.InvariantCulture),
            byte[] bytes => bytes.Length == 0 ? "''" : "0x" + Convert.ToHexString(bytes),
            DateTime dt => Quote(dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture)),
            DateTimeOffset dto => Quote(dto.UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture)),
            TimeSpan ts => Quote(ts.ToString("c", CultureInfo.InvariantCulture)),
            DateOnly date => Quote(date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
            TimeOnly time => Quote(time.ToString("HH:mm:ss.ffffff", CultureInfo.InvariantCulture)),
            Types.MySqlDateTime mdt => mdt.IsValidDateTime
                ? Quote(mdt.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture))
                : "'0000-00-00 00:00:00'",
            _ => Quote(Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty)
        };
    }

    private static string Quote(string text)
    {
        var builder = new StringBuilder(text.Length + 2);
        builder.Append('\'');

        foreach (char c in text)
        {
            switch (c)
            {
                case '\\': builder.Append("\\\\"); break;
                case '\'': builder.Append("\\'"); break;
                case '"': builder.Append("\\\""); break;
                case '\0': builder.Append("\\0"); break;
                case '\n': builder.Append("\\n"); break;
                case '\r': builder.Append("\\r"); break;
                case '\x1a': builder.Append("\\Z"); break;
                default: builder.Append(c); break;
            }
        }

        builder.Append('\'');
        return builder.ToString();
    }

    /// <summary>
    /// Splits a script on the semicolons that stand outside quotes and comments.
    /// </summary>
    private static IEnumerable<string> SplitStatements(string script)
    {
        var current = new StringBuilder();
        char quote = '\0';

        for (int i = 0; i < script.Length; i++)
        {
            char c = script[i];

            if (quote != '\0')
            {
                current.Append(c);

                if (c == '\\' && quote != '`' && i + 1 < script.Length)
                {
                    current.Append(script[++i]);
                }
                else if (c == quote)
                {
                    quote = '\0';
                }

                continue;
            }

            if (c == '-' && i + 1 < script.Length && script[i + 1] == '-')
            {
                while (i < script.Length && script[i] != '\n') i++;
                continue;
            }

            if (c is '\'' or '"' or '`')
            {
                quote = c;
                current.Append(c);
                continue;
            }

            if (c == ';')
            {
                string statement = current.ToString().Trim();
                if (statement.Length > 0) yield return statement;
                current.Clear();
                continue;
            }

            current.Append(c);
        }

        string last = current.ToString().Trim();
        if (last.Length > 0) yield return last;
    }
}
