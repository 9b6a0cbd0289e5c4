using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using GardaRix.Api;
using GardaRix.Api.Features.System.Users.Users.Authentication.Services;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace GardaRix.Tests.Common;

/// <summary>
/// Runs the API in-process (a <see cref="WebApplicationFactory{Program}"/>) on its own SQLite file, which the
/// API creates and seeds on start (databasesettings.json: UseMigrations false) and which is deleted when the
/// factory is disposed. Use it as a class fixture (IClassFixture&lt;ApiFactory&gt;) or create one per test.
/// </summary>
public sealed class ApiFactory : IDisposable
{
    private readonly ProgramFactory _factory;

    public ApiFactory()
        : this(Path.Combine(Path.GetTempPath(), $"gardarix-test-{Guid.NewGuid():N}.db"))
    {
    }

    private ApiFactory(string databaseFilePath)
    {
        DatabaseFilePath = databaseFilePath;
        DeleteDatabaseFile();
        _factory = new ProgramFactory(databaseFilePath);
    }

    /// <summary>
    /// Runs the API on the given SQLite file; an existing file there is deleted first.
    /// </summary>
    public static ApiFactory OnFile(string databaseFilePath) => new(databaseFilePath);

    public string DatabaseFilePath { get; }

    /// <summary>
    /// The API's services (starts the API if it is not running yet).
    /// </summary>
    public IServiceProvider Services => _factory.Services;

    public HttpClient CreateClient() => _factory.CreateClient();

    /// <summary>
    /// A bearer token signed with the API's Jwt:SigningKey, carrying the user and terminal ids as the sign-in
    /// service (stubs/SignIn) issues them.
    /// </summary>
    public string CreateToken(Guid userId, Guid terminalId)
    {
        string signingKey = Services.GetRequiredService<IConfiguration>()["Jwt:SigningKey"]!;

        var descriptor = new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(
            [
                new Claim(AuthenticationService.UserIdClaim, userId.ToString()),
                new Claim(AuthenticationService.TerminalIdClaim, terminalId.ToString())
            ]),
            Expires = DateTime.UtcNow.AddHours(1),
            SigningCredentials = new SigningCredentials(
                new SymmetricSecurityKey(Encoding.UTF8.GetBytes(signingKey)), SecurityAlgorithms.HmacSha256)
        };

        return new JsonWebTokenHandler().CreateToken(descriptor);
    }

    /// <summary>
    /// A client whose requests carry a bearer token for the user and terminal.
    /// </summary>
    public HttpClient CreateAuthenticatedClient(Guid userId, Guid terminalId)
    {
        HttpClient client = CreateClient();
        client.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Bearer", CreateToken(userId, terminalId));
        return client;
    }

    public void Dispose()
    {
        _factory.Dispose();
        SqliteConnection.ClearAllPools();
        DeleteDatabaseFile();
    }

    private void DeleteDatabaseFile()
    {
        foreach (string path in new[] { DatabaseFilePath, DatabaseFilePath + "-wal", DatabaseFilePath + "-shm" })
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }

    private sealed class ProgramFactory(string databaseFilePath) : WebApplicationFactory<Program>
    {
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.ConfigureTestServices(services =>
            {
                services.ConfigureDbContext<GardaRixDbContext>(options =>
                    options.UseSqlite($"Data Source={databaseFilePath}"));
            });
        }
    }
}
