/*
 * Holds route templates shared by endpoints of the user area; GetAll and Create use one template,
 * so the endpoints using them must differ by HTTP method, and {id:guid} restricts Update and
 * Delete to Guid ids.
 */
namespace GardaRix.Api.Features.Common.Requests;

/// <summary>
/// Routes that several endpoints of an area share.
/// </summary>
public static class ApiRoutes
{
    public static class CommissionGroups
    {
        public const string Update = "users/commission-groups/{id:guid}";
    }

    public static class PermissionGroups
    {
        public const string GetAll = "users/permission-groups";
        public const string Create = "users/permission-groups";
        public const string Import = "users/permission-groups/import";
        public const string Delete = "users/permission-groups/{id:guid}";
    }
}
