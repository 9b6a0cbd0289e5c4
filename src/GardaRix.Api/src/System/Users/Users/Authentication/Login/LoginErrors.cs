/*
 * Holds one reusable validation Error for rejected login credentials, created once as a static
 * field.
 */
namespace GardaRix.Api.Features.System.Users.Users.Authentication.Login;

public static class LoginErrors
{
    public static readonly Error InvalidCredentialsError =
        Error.Validation("The credentials are not valid.", "Login.InvalidCredentials");
}
