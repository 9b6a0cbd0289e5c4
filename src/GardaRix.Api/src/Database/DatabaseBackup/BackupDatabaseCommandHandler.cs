/*
 * Writes a backup of the application database to one shared backup path, choosing the method by
 * provider. SQLite gets a raw file copy, SQL Server gets a BACKUP DATABASE statement, and any
 * other provider gets a MySqlBackup export. Each branch first deletes any earlier backup. Any
 * exception is turned into a failed Result that carries its message instead of propagating.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using System.Data.Common;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;
using GardaRix.Api.Features.Database.Common;

namespace GardaRix.Api.Features.Database.DatabaseBackup;
public class BackupDatabaseCommandHandler : ICommandHandler<BackupDatabaseCommand, Result>
{
    private readonly GardaRixDbContext _database;

    public BackupDatabaseCommandHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Result> ExecuteAsync(BackupDatabaseCommand command, CancellationToken ct)
    {
        // The folder must exist before any branch deletes or writes the backup file.
        BackupInformations.EnsureBackupsFolderExists();

        // Providers are tested in order, and anything that is neither SQLite nor SQL Server is
        // handled as MySQL.
        if (_database.Database.IsSqlite())
        {

            Result sqliteBackupResult = await BackupSqliteAsync(ct);
            return sqliteBackupResult;
        }
        if (_database.Database.IsSqlServer())
        {
            Result sqlServerResult = await BackupSqlServerAsync(ct);
            return sqlServerResult;
        }

        return BackupMySql();

    }

    /// <summary>
    /// Runs synchronously: it opens its own connection from the context's connection string and
    /// lets MySqlBackup export the database as an SQL script to the backup path.
    /// </summary>
    private Result BackupMySql()
    {
        try
        {
            string connectionString = _database.Database.GetConnectionString();
            string path = BackupInformations.BackupFilePath;

            BackupInformations.DeleteBackupFile();

            using var mySqlConnection = new MySqlConnection(connectionString);
            using var mySqlCommand = new MySqlCommand();
            using var mBackup = new MySqlBackup(mySqlCommand);

            // The connection is assigned to the command before it is opened and before the export
            // uses that command.
            mySqlCommand.Connection = mySqlConnection;
            mySqlConnection.Open();

            mBackup.ExportToFile(path);

            mySqlConnection.Close();
        }
        catch (Exception e)
        {
            return Result.Failure(Error.Unexpected(e.Message));
        }

        return Result.Success();
    }

    private async Task<Result> BackupSqliteAsync(CancellationToken ct)
    {
        try
        {
            string path = BackupInformations.BackupFilePath;

            BackupInformations.DeleteBackupFile();

            // The database is in WAL mode (EF Core creates SQLite files so): move the log into the file first.
            await _database.Database.ExecuteSqlRawAsync("PRAGMA wal_checkpoint(TRUNCATE);", ct);

            // OpenWrite does not truncate an existing file, so the delete above keeps bytes from
            // an older, longer backup from remaining past the new content.
            FileStream backupFileStream = File.OpenWrite(path);

            // FileShare.ReadWrite lets this stream open the file while the context still holds its
            // own connection to it.
            using (FileStream databaseStream = new FileStream(BackupInformations.SqliteDatabaseFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                await databaseStream.CopyToAsync(backupFileStream, ct);
            }

            backupFileStream.Close();
        }
        catch (Exception e)
        {
            return Result.Failure(Error.Unexpected(e.Message));
        }

        return Result.Success();
    }

    private async Task<Result> BackupSqlServerAsync(CancellationToken ct)
    {
        try
        {
            BackupInformations.DeleteBackupFile();

            // The database name is fixed in the statement, and only the disk path is supplied as a
            // parameter. SQL Server writes to its own file system, so the file lands at this path
            // on the database server's machine.
            string sqlStatement = "BACKUP DATABASE gardarix TO DISK = {0}";

            // ExecuteSqlRawAsync turns {0} into a DbParameter, so the path is sent as a value
            // instead of being spliced into the SQL text.
            await _database.Database.ExecuteSqlRawAsync(sqlStatement, new object[] { BackupInformations.BackupFilePath }, ct);
        }
        catch (Exception e)
        {
            return Result.Failure(Error.Unexpected(e.Message));
        }

        return Result.Success();
    }
}
