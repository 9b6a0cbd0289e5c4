namespace GardaRix.Application.Features.System;

/// <summary>
/// The country the system runs for (the "Country" setting).
/// </summary>
public interface ISystemCountryIdentifier
{
    string GetCountryCode2();
    bool IsAngola();
    bool IsPortugal();
    bool IsMozambique();
}
