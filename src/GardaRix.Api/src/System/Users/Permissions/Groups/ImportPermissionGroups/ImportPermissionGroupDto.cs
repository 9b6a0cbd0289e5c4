/*
 * Describes one permission group in an import payload and turns its designation, notes and deleted
 * flag into a creation DTO.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.ImportPermissionGroups;

public sealed record ImportPermissionGroupDto : ImportEntityDto
{
    public CreatePermissionGroupDto ToCreatePermissionGroupDto() => new(Designation, Notes, IsDeleted);
}
