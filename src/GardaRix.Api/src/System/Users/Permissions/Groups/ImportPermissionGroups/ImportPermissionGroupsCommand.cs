/*
 * Bulk-import command that carries the permission groups to create and returns a Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Permissions.Groups.ImportPermissionGroups;

public record ImportPermissionGroupsCommand : ICommand<Result>
{
    public List<ImportPermissionGroupDto> PermissionGroups { get; set; } = null!;
}
