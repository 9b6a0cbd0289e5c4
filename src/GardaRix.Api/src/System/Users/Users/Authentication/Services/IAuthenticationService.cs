namespace GardaRix.Api.Features.System.Users.Users.Authentication.Services;

/// <summary>
/// Tells who is calling: the terminal in the caller's bearer token.
/// </summary>
public interface IAuthenticationService
{
    /// <summary>
    /// The terminal id of the bearer token, or null when the request carries none.
    /// </summary>
    Guid? GetTerminalId();
}
