/*
 * One import row, with the inherited Id and creation fields plus the link ids and granted flag,
 * converted here into the domain creation DTO.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.ImportPermissionProfiles {
  public sealed record ImportPermissionProfileDto : ImportEntityDto {
    public Guid UserProfileId { get; set; }
    public Guid PermissionItemId { get; set; }
    public bool Granted { get; set; }

    public CreatePermissionProfileDto ToCreatePermissionProfileDto() {
      var createdBy = CreatedBy;
      var createdWhere = CreatedWhere;
      var userProfileId = UserProfileId;

      // Id and Granted aren't passed here; the import handler sets them on the created entity
      // afterwards.
      return new CreatePermissionProfileDto(createdBy, createdWhere, PermissionItemId, userProfileId);
    }
  }
}
