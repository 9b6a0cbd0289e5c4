/*
 * Reads the "Culture" setting, falling back to pt-PT when it is absent. It makes that culture both
 * the current one and the default for new threads, then logs the chosen name.
 */
using System.Globalization;
using Serilog;

namespace GardaRix.Api.Configuration;

/// <summary>
/// Sets the process culture to the one named by the "Culture" setting.
/// </summary>
public static class CultureConfiguration
{
    private const string CultureSettingName = "Culture";
    private const string DefaultCulture = "pt-PT";

    public static void Configure(IConfiguration configuration)
    {
        string cultureName = configuration[CultureSettingName] ?? DefaultCulture;

        var culture = new CultureInfo(cultureName);

        // The two defaults cover threads created later; the two current settings cover the thread
        // running this call, which already exists.
        CultureInfo.DefaultThreadCurrentCulture = culture;
        CultureInfo.DefaultThreadCurrentUICulture = culture;
        CultureInfo.CurrentCulture = culture;
        CultureInfo.CurrentUICulture = culture;

        Log.Information("Culture: {Culture}", culture.Name);
    }
}
