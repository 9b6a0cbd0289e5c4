/*
 * Tests backup and restore through the API while it runs on the database file in the test output
 * folder. Each test opens its own ApiFactory on that file, which deletes any leftover database
 * first so the API creates and seeds a new one. A second start is what shows a restore worked. The
 * collection attribute keeps these tests apart from the others, and Dispose removes the backup
 * file and any pending restore file after every test, so one test's files cannot change the next
 * one's outcome.
 */
using System.Net;
using System.Net.Http.Json;
using GardaRix.Api.Features.Database.Common;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Database;

/// <summary>
/// DisableParallelization keeps this collection from running at the same time as any other
/// collection, not only among its own members.
/// </summary>
[CollectionDefinition(nameof(DatabaseTests), DisableParallelization = true)]
public class DatabaseTestsCollection;

/// <summary>
/// Backup and restore work on the SQLite file beside the program (gardarix.db), so these tests run the API on
/// that file, and not in parallel with the others: a scheduled restore is carried out by the next start.
/// </summary>
[Collection(nameof(DatabaseTests))]
public sealed class DatabaseTests : IDisposable
{
    /// <summary>
    /// ApiFactory.OnFile deletes this file and its -wal and -shm companions before each start and
    /// again when the factory is disposed.
    /// </summary>
    private static readonly string DatabaseFilePath = Path.Combine(AppContext.BaseDirectory, "gardarix.db");

    [Fact]
    public async Task Backup_copies_the_database_into_the_backup_file()
    {
        using var factory = ApiFactory.OnFile(DatabaseFilePath);
        HttpClient client = factory.CreateClient();

        HttpResponseMessage response = await client.GetAsync("database/backup");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // Whole files are compared, so the backup must be a byte-for-byte copy of the live
        // database, not an export of its rows.
        Assert.Equal(File.ReadAllBytes(DatabaseFilePath), File.ReadAllBytes(BackupInformations.BackupFilePath));
    }

    [Fact]
    public async Task Restore_brings_the_backed_up_database_back_on_the_next_start()
    {
        // Disposing this factory closes the API, clears the SQLite pools and deletes the database
        // file before the restarted factory opens the same path.
        using (var factory = ApiFactory.OnFile(DatabaseFilePath))
        {
            HttpClient client = factory.CreateClient();
            // The backup is taken before the name changes, so the backed-up state and the live
            // state differ in that one value.
            await client.GetAsync("database/backup");
            await SetCompanyNameAsync(client, "Changed after the backup");

            HttpResponseMessage response = await client.GetAsync("database/restore");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        }

        using (var restarted = ApiFactory.OnFile(DatabaseFilePath))
        {
            var information = await restarted.CreateClient().GetFromJsonAsync<CompanyInformationResponse>("company/info");

            // The name read after the restart is the one held at backup time, an empty string, and
            // not the value written after the backup.
            Assert.Equal("", information!.Name);
            // The restore file is gone after the restart, so a scheduled restore does not stay
            // behind for a later start.
            Assert.False(File.Exists(BackupInformations.SqliteRestoreFilePath));
        }
    }

    [Fact]
    public async Task Restore_without_a_backup_file_is_not_found()
    {
        using var factory = ApiFactory.OnFile(DatabaseFilePath);
        HttpClient client = factory.CreateClient();
        // The backup file is removed after the API has started, so the restore request finds
        // nothing to restore.
        BackupInformations.DeleteBackupFile();

        HttpResponseMessage response = await client.GetAsync("database/restore");

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        Assert.False(File.Exists(BackupInformations.SqliteRestoreFilePath));
    }

    /// <summary>
    /// The parameter is found by its token because its id is generated when the database is seeded;
    /// Single throws if the token is missing or repeated.
    /// </summary>
    private static async Task SetCompanyNameAsync(HttpClient client, string name)
    {
        var parameters = await client.GetFromJsonAsync<List<PreferenceParameterResponse>>("preferenceparameters");
        Guid id = parameters!.Single(p => p.Token == "COMPANY_NAME").Id;
        (await client.PutAsJsonAsync($"preferenceparameters/{id}", new { NewValue = name })).EnsureSuccessStatusCode();
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so this runs after every test and removes files
    /// that the factory's own cleanup does not touch.
    /// </summary>
    public void Dispose()
    {
        if (File.Exists(BackupInformations.SqliteRestoreFilePath))
        {
            File.Delete(BackupInformations.SqliteRestoreFilePath);
        }

        BackupInformations.DeleteBackupFile();
    }

    private sealed record CompanyInformationResponse(string? Name);

    private sealed record PreferenceParameterResponse(Guid Id, string Token);
}
