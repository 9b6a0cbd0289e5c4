/*
 * Parameterless command whose handler returns every stored permission profile.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.GetAllPermissionProfiles {
  public class GetAllPermissionProfilesQuery() : ICommand<IEnumerable<PermissionProfile>> {
  }
}
