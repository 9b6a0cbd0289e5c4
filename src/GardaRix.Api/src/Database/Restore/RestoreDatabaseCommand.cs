/*
 * Restores the database from the single backup file whose path is held in BackupInformations,
 * after first checking that the file exists. The EF Core provider behind the context selects the
 * strategy. For SQLite, the backup path is written into a restore marker file and the database is
 * not touched. For SQL Server, a raw T-SQL RESTORE is run. Any other provider goes through a
 * MySqlBackup import. Each strategy catches its own exceptions and returns them as an Unexpected
 * failure holding the exception message.
 */
using System.ComponentModel.DataAnnotations;
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Database.Common;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;

namespace GardaRix.Api.Features.Database.Restore;

public record RestoreDatabaseCommand() : ICommand<Result>;

public class RestoreDatabaseCommandHandler(
  GardaRixDbContext database) : ICommandHandler<RestoreDatabaseCommand, Result>
{
  private readonly GardaRixDbContext _database = database;

  public async Task<Result> ExecuteAsync(RestoreDatabaseCommand command,
    CancellationToken ct)
  {
    // First, Check if File exist
    if (!File.Exists(BackupInformations.BackupFilePath))
    {
      // A missing file stops here with NotFound, so no provider-specific step runs.
      return Result.Failure(Error.NotFound("Backup file not found", "NotFound"));
    }

    // Next, Check which database provider is used
    if (_database.Database.IsSqlite())
    {
      return ScheduleSqliteRestore();
    }
    else if (_database.Database.IsSqlServer())
    {
      return await RestoreSqlServerAsync(ct);
    }
    else
    {
      // Any provider that is neither SQLite nor SQL Server is handled as MySQL.
      return RestoreMySql();
    }
  }

  private Result RestoreMySql()
  {
    try
    {
      string? connString = _database.Database.GetConnectionString();
      using (MySqlConnection conn = new MySqlConnection(connString))
      using (MySqlCommand command = new MySqlCommand())
      using (MySql.Data.MySqlClient.MySqlBackup msb = new MySql.Data.MySqlClient.MySqlBackup(command))
      {
        // The command must be bound to the connection, and the connection opened, before
        // ImportFromFile runs the file's statements through it.
        command.Connection = conn;
        conn.Open();
        msb.ImportFromFile(BackupInformations.BackupFilePath);
        conn.Close();
      }
    }
    catch (Exception e)
    {
      return Result.Failure(Error.Unexpected(e.Message, "Unexpected"));
    }

    return Result.Success();
  }


  private Result ScheduleSqliteRestore()
  {
    try
    {
      // CreateText replaces any earlier marker content, so the file holds only the latest backup
      // path. Success here means the restore was recorded, not performed.
      StreamWriter sqlitePathBackup = File.CreateText(BackupInformations.SqliteRestoreFilePath);
      sqlitePathBackup.WriteLine(BackupInformations.BackupFilePath);
      sqlitePathBackup.Close();
    }
    catch (Exception ex)
    {
      return Result.Failure(Error.Unexpected(ex.Message, "Unexpected"));
    }

    return Result.Success();
  }

  private async Task<Result> RestoreSqlServerAsync(CancellationToken ct)
  {
    try
    {
      // Single quotes are doubled so the path fits inside the T-SQL string literal. For example,
      // C:\it's\db.bak becomes C:\it''s\db.bak.
      string c = BackupInformations.BackupFilePath.Replace("'", "''");
      // Switching to master and forcing single-user mode with immediate rollback cuts off other
      // sessions, so RESTORE can replace gardarix. Multi-user mode is then set back.
      string query = $@"
                  USE MASTER; 
                  ALTER DATABASE gardarix SET SINGLE_USER WITH ROLLBACK IMMEDIATE;
                  RESTORE DATABASE gardarix FROM DISK = '{c}';
                  ALTER DATABASE gardarix SET MULTI_USER;
                  USE gardarix;
                  ";
      await _database.Database.ExecuteSqlRawAsync(query, ct);
    }
    catch (Exception e)
    {
      return Result.Failure(Error.Unexpected(e.Message, "Unexpected"));
    }

    return Result.Success();
  }
}
