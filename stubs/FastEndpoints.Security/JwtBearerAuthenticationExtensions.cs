// Stand-in for the FastEndpoints.Security package (not served here): only AddAuthenticationJwtBearer with
// a SigningKey, as GardaRix.Api's Program calls it, handing on to Microsoft.AspNetCore.Authentication.JwtBearer.
using System.Text;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;

namespace FastEndpoints.Security;

/// <summary>
/// Options for signing and validating the bearer tokens.
/// </summary>
public sealed class JwtSigningOptions
{
    /// <summary>
    /// The symmetric key (HS256) the tokens are signed with.
    /// </summary>
    public string SigningKey { get; set; } = null!;
}

public static class JwtBearerAuthenticationExtensions
{
    /// <summary>
    /// Adds JWT bearer authentication as the default scheme: HS256 with the given signing key, issuer and
    /// audience not checked, lifetime checked.
    /// </summary>
    public static IServiceCollection AddAuthenticationJwtBearer(
        this IServiceCollection services,
        Action<JwtSigningOptions> signingOptions)
    {
        var options = new JwtSigningOptions();
        signingOptions(options);

        services
            .AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
            .AddJwtBearer(bearer =>
            {
                bearer.MapInboundClaims = false;
                bearer.TokenValidationParameters = new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(options.SigningKey)),
                    ValidAlgorithms = [SecurityAlgorithms.HmacSha256],
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    ValidateLifetime = true
                };
            });

        return services;
    }
}
