/*
 * Entry point that builds and runs the web host. It sets the base path, loads configuration and
 * logging, and registers JWT authentication, FastEndpoints, persistence, infrastructure and API
 * services. It then builds the app, adds middleware and OpenAPI routes, and initializes the
 * database before serving requests. If database initialization fails, Main returns without
 * starting the server.
 */
using FastEndpoints;
using FastEndpoints.Security;
using GardaRix.Api.Configuration;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Database.Common;
using GardaRix.Api.Initialization;
using GardaRix.Infrastructure.DependencyInjection;
using GardaRix.Persistence.DependencyInjection;
using Microsoft.Extensions.Hosting.WindowsServices;
using Scalar.AspNetCore;
using Serilog;

namespace GardaRix.Api;

internal class Program
{
    public static string BasePath { get; private set; } = null!;

    static void Main(string[] args)
    {
        // This must run before the builder is created, because SetBasePath below reads BasePath.
        // Configuration files are then found beside the executable rather than in the working
        // directory.
        InitializeBasePath();
        BackupInformations.EnsureSqliteRestore();

        var builder = WebApplication.CreateBuilder(args);
        builder.Configuration.SetBasePath(BasePath);

        LoggingConfiguration.Configure(builder);

        // The file is required, so startup throws if databasesettings.json is missing.
        builder.Configuration.AddJsonFile("databasesettings.json", optional: false);
        var configuration = builder.Configuration;

        CultureConfiguration.Configure(configuration);

        builder.Services.AddAuthenticationJwtBearer(options => { options.SigningKey = configuration["Jwt:SigningKey"]!; });
        builder.Services.AddAuthorization();
        builder.Services.AddFastEndpoints();
        builder.Services.AddPersistence(configuration);
        builder.Services.AddInfrastructure(configuration);
        builder.Services.AddApi();

        builder.Services.AddOpenApi();
        builder.Services.AddWindowsService(config => { config.ServiceName = "GardaRix-API"; });

        var app = builder.Build();

        // Authentication comes before authorization so the user is known when policies are
        // checked.
        app.UseAuthentication();
        app.UseAuthorization();
        app.UseFastEndpoints(config =>
        {
            config.Errors.UseProblemDetails();
        });

        app.MapOpenApi("/openapi/{documentName}.json");
        app.MapScalarApiReference();

        if (!DatabaseInitializer.InitializeDatabase(app))
        {
            return;
        }

        app.MapGet("/", (HttpContext context) => context.Response.Redirect("/scalar/v1"));

        app.Run();
    }

    private static void InitializeBasePath()
    {
        BasePath = AppContext.BaseDirectory;
        Log.Information("Base path: {BasePath}", BasePath);
    }
}
