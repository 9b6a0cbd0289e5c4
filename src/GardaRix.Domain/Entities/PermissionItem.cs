using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// One thing a user may be allowed to do, named by its token (e.g. BACKOFFICE_ACCESS).
/// </summary>
public class PermissionItem : MasterDataEntity
{
    public PermissionItem()
    {
    }

    /// <summary>
    /// An item with its order, designation and token.
    /// </summary>
    public PermissionItem(int order, string designation, string token)
    {
        Order = (uint)order;
        Designation = designation;
        Token = token;
    }

    /// <summary>
    /// An item of a parent permission: it takes the parent's token as its token and designation.
    /// </summary>
    public PermissionItem(string permission)
    {
        Designation = permission;
        Token = permission;
    }

    public string Token { get; set; } = string.Empty;

    public Guid? PermissionGroupId { get; set; }

    public PermissionGroup? PermissionGroup { get; set; }
}
