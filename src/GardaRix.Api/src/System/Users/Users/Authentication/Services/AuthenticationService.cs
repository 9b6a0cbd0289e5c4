using GardaRix.Domain.Services;

namespace GardaRix.Api.Features.System.Users.Users.Authentication.Services;

/// <summary>
/// Reads the user and terminal ids from the claims of the request's bearer token.
/// </summary>
public class AuthenticationService(IHttpContextAccessor httpContextAccessor)
    : IAuthenticationService, IAuditingInformationService
{
    public const string UserIdClaim = "UserId";
    public const string TerminalIdClaim = "TerminalId";

    public Guid? GetTerminalId() => GetGuidClaim(TerminalIdClaim);

    /// <summary>
    /// The user id of the bearer token; <see cref="Guid.Empty"/> when the request carries none.
    /// </summary>
    public Guid GetUserId() => GetGuidClaim(UserIdClaim) ?? Guid.Empty;

    private Guid? GetGuidClaim(string claimType)
    {
        string? value = httpContextAccessor.HttpContext?.User.FindFirst(claimType)?.Value;

        return Guid.TryParse(value, out Guid id) ? id : null;
    }
}
