namespace GardaRix.Api.Features.Common.Assets.Swagger;

/// <summary>
/// OpenAPI settings: the tags that group the endpoints.
/// </summary>
public static class LpApiSettings
{
    public static class Swagger
    {
        public static class Groups
        {
            public const string UsersProfiles = "User Profiles";
            public const string PermissionsProfiles = "Permission Profiles";
        }
    }
}
