using GardaRix.Persistence.Data.Common;

namespace GardaRix.Persistence.Database.Configurations.Finance;

/// <summary>
/// Which seed data the Finance configurations take: by the configured language, or by the root
/// Country setting (as the start-up seeding reads it).
/// </summary>
internal static class FinanceSeedData
{
    public static string Language => DataBaseConfiguration.GetLanguage();

    public static string Country => DataBaseConfiguration.Configuration?["Country"] ?? "pt";
}
