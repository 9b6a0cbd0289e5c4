namespace GardaRix.Api.Features.Common.Constants;

/// <summary>
/// The OpenAPI tags of the user endpoints.
/// </summary>
public static class UserEndpointTags
{
    public const string Users = "Users";
}
