/*
 * Describes one permission item in an import payload: its token and the Id of its owning
 * permission group.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.ImportPermissionProfiles;

public sealed record ImportPermissionItemDto : ImportEntityDto
{
    public Guid PermissionGroupId { get; set; }

    public string Token { get; set; } = null!;
}
