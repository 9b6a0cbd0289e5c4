using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Data.Common;
using GardaRix.Persistence.Database;
using GardaRix.Persistence.Interceptors;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Persistence.DependencyInjection;

public static class PersistenceDependencyInjection
{
    private const string MigrationsAssembly = "GardaRix.Persistence.Migrations";

    /// <summary>
    /// Registers <see cref="GardaRixDbContext"/> for the configured provider (SQLite by default, a
    /// gardarix.db file in the application's directory), the audit interceptor and every repository.
    /// </summary>
    public static IServiceCollection AddPersistence(this IServiceCollection services, IConfiguration configuration)
    {
        DataBaseConfiguration.Configuration = configuration;
        DatabaseSettings settings = DatabaseSettings.GetFromConfiguration(configuration);

        services.AddScoped<AuditingInterceptor>();
        services.AddDbContext<GardaRixDbContext>((serviceProvider, options) =>
        {
            UseProvider(options, settings);
            options.AddInterceptors(serviceProvider.GetRequiredService<AuditingInterceptor>());
            // Some seed rows get a new Guid each time the model is built, so the model never equals
            // the snapshot exactly; that must not stop Migrate.
            options.ConfigureWarnings(warnings => warnings.Ignore(RelationalEventId.PendingModelChangesWarning));
        });

        AddRepositories(services);
        return services;
    }

    private static void UseProvider(DbContextOptionsBuilder options, DatabaseSettings settings)
    {
        switch (settings.DatabaseProvider.ToLowerInvariant())
        {
            case "sqlserver":
                options.UseSqlServer(settings.ConnectionString, sql => sql.MigrationsAssembly(MigrationsAssembly));
                break;
            case "mysql":
                options.UseMySQL(settings.ConnectionString!, mySql => mySql.MigrationsAssembly(MigrationsAssembly))
                    .AddInterceptors(new NoBackslashEscapesInterceptor());
                break;
            default:
                string connectionString = settings.ConnectionString
                    ?? $"Data Source={Path.Combine(AppContext.BaseDirectory, "gardarix.db")}";
                options.UseSqlite(connectionString, sqlite => sqlite.MigrationsAssembly(MigrationsAssembly));
                break;
        }
    }

    /// <summary>
    /// Registers each repository class of this assembly under the repository interfaces of
    /// GardaRix.Domain.Repositories it implements (not under the base interfaces they share).
    /// </summary>
    private static void AddRepositories(IServiceCollection services)
    {
        string repositoriesNamespace = typeof(ICountryRepository).Namespace!;
        IEnumerable<Type> repositoryTypes = typeof(GardaRixDbContext).Assembly.GetTypes()
            .Where(type => type is { IsClass: true, IsAbstract: false, IsGenericTypeDefinition: false });

        foreach (Type repositoryType in repositoryTypes)
        {
            Type[] interfaces = repositoryType.GetInterfaces()
                .Where(i => i.Namespace == repositoriesNamespace)
                .ToArray();

            foreach (Type repositoryInterface in interfaces)
            {
                bool isSharedBase = interfaces.Any(other => other != repositoryInterface && repositoryInterface.IsAssignableFrom(other));
                if (!isSharedBase)
                {
                    services.AddScoped(repositoryInterface, repositoryType);
                }
            }
        }
    }
}
