/*
 * Request body for bulk import: the rows to create, with the outcome reported as a Result.
 */
using GardaRix.Domain.Results;
using FastEndpoints;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.ImportPermissionProfiles {
  public record ImportPermissionProfilesCommand() : ICommand<Result> {
    public List<ImportPermissionProfileDto> PermissionProfiles { get; set; } = null!;
  }
}
