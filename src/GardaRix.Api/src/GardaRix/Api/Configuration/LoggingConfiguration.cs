/*
 * Builds the static Serilog logger for console and a daily file, then hands it to the host.
 */
using Serilog;
using Serilog.Events;

namespace GardaRix.Api.Configuration;

/// <summary>
/// Serilog: console and a daily rolling file under the base path.
/// </summary>
public static class LoggingConfiguration
{
    public static void Configure(WebApplicationBuilder builder)
    {
        // Log.Logger is set before UseSerilog, which with no arguments uses this static logger.
        Log.Logger = new LoggerConfiguration()
            .MinimumLevel.Information()
            .MinimumLevel.Override("Microsoft", LogEventLevel.Warning)
            .MinimumLevel.Override("Microsoft.Hosting.Lifetime", LogEventLevel.Information)
            .Enrich.FromLogContext()
            .WriteTo.Console()
            .WriteTo.File(
                Path.Combine(Program.BasePath, "Logs", "gardarix-.log"),
                rollingInterval: RollingInterval.Day,
                shared: true)
            .CreateLogger();

        builder.Host.UseSerilog();
    }
}
