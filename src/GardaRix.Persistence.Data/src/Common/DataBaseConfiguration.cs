/*
 * Exposes shared static configuration and reads the database language from it, defaulting to
 * "portuguese" when unset.
 */
using Microsoft.Extensions.Configuration;

namespace GardaRix.Persistence.Data.Common;

public static class DataBaseConfiguration
{
    public static IConfiguration? Configuration { get; set; }

    public static string GetLanguage()
    {
        return Configuration?.GetSection("DatabaseSettings:Language").Value ?? "portuguese";
    }
}
