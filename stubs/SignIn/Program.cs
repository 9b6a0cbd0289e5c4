// Stand-in for the sign-in service that issues GardaRix.Api's bearer tokens (not in the first commit): a plain
// console that prints a token signed (HS256) with the API's Jwt:SigningKey, carrying the user id and terminal id
// under the claim names that the API's AuthenticationService reads.
//
// Usage: dotnet run --project stubs/SignIn -- <userId> <terminalId> [path to the API's appsettings.json]
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

if (args.Length < 2 || !Guid.TryParse(args[0], out Guid userId) || !Guid.TryParse(args[1], out Guid terminalId))
{
    Console.Error.WriteLine("Usage: SignIn <userId> <terminalId> [appsettings.json]");
    return 1;
}

string settingsPath = args.Length > 2 ? args[2] : Path.Combine("src", "GardaRix.Api", "appsettings.json");

using JsonDocument settings = JsonDocument.Parse(File.ReadAllText(settingsPath));
string signingKey = settings.RootElement.GetProperty("Jwt").GetProperty("SigningKey").GetString()!;

var descriptor = new SecurityTokenDescriptor
{
    Subject = new ClaimsIdentity(
    [
        new Claim("UserId", userId.ToString()),
        new Claim("TerminalId", terminalId.ToString())
    ]),
    Expires = DateTime.UtcNow.AddHours(12),
    SigningCredentials = new SigningCredentials(
        new SymmetricSecurityKey(Encoding.UTF8.GetBytes(signingKey)), SecurityAlgorithms.HmacSha256)
};

Console.WriteLine(new JsonWebTokenHandler().CreateToken(descriptor));
return 0;
