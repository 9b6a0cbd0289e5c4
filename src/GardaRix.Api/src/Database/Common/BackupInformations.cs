/*
 * Keeps the backup and SQLite file paths under Program.BasePath in one place, together with the
 * file operations on them. These include the swap that replaces the SQLite database with the
 * backup when a restore marker file exists.
 */
namespace GardaRix.Api.Features.Database.Common;

public static class BackupInformations
{
    private static string BackupsFolderPath => Path.Combine(Program.BasePath, "Backups");

    public static string BackupFilePath => Path.Combine(BackupsFolderPath, "gardarix.bak");

    public static string SqliteRestoreFilePath => Path.Combine(BackupsFolderPath, "sqlite-restore.gardarix");

    public static string SqliteDatabaseFilePath => Path.Combine(Program.BasePath, "gardarix.db");

    public static void EnsureBackupsFolderExists()
    {
        if (!Directory.Exists(BackupsFolderPath))
        {
            Directory.CreateDirectory(BackupsFolderPath);
        }
    }

    public static void DeleteBackupFile()
    {
        if (File.Exists(BackupFilePath))
        {
            File.Delete(BackupFilePath);
        }
    }

    /// <summary>
    /// Does nothing unless the marker exists. Otherwise it removes the database and its WAL and
    /// shared-memory files, copies the backup over the database path, and deletes the marker last.
    /// </summary>
    public static void EnsureSqliteRestore()
    {
        if (!File.Exists(SqliteRestoreFilePath))
        {
            return;
        }

        File.Delete(SqliteDatabaseFilePath);
        // Removing the -wal and -shm files stops SQLite from applying an old log to the restored
        // database file.
        File.Delete(SqliteDatabaseFilePath + "-wal");
        File.Delete(SqliteDatabaseFilePath + "-shm");
        File.Copy(BackupFilePath, SqliteDatabaseFilePath, true);

        File.Delete(SqliteRestoreFilePath);
    }
}
