/*
 * Reads the deployment country code from the Country configuration setting, defaulting to "pt".
 * Case-insensitive checks for Angola, Portugal and Mozambique are built on that value.
 */
using GardaRix.Application.Features.System;
using Microsoft.Extensions.Configuration;

namespace GardaRix.Infrastructure.Features.System;

public class SystemCountryIdentifier : ISystemCountryIdentifier
{
    private readonly IConfiguration _configuration;

    public SystemCountryIdentifier(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    const string DefaultCountry = "pt";
    const string SystemCountrySettingName = "Country";

    public string GetCountryCode2()
    {
        // The setting is returned exactly as configured, with its case unchanged. Only a missing
        // key (null) falls back to "pt".
        return _configuration[SystemCountrySettingName] ?? DefaultCountry;
    }

    public bool IsAngola()
    {
        // Lower-casing first means "AO" and "ao" both match. The Portugal and Mozambique checks
        // work the same way.
        return GetCountryCode2().ToLower() == "ao";
    }

    public bool IsPortugal()
    {
        return GetCountryCode2().ToLower() == DefaultCountry;
    }

    public bool IsMozambique()
    {
        return GetCountryCode2().ToLower() == "mz";
    }
}
