using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.DeletePermissionProfile;

/// <summary>
/// Represents a command to delete a permission profile. This command is used to initiate the deletion process
/// of a specific permission profile entity, typically in response to a client request.
/// </summary>
public record DeletePermissionProfileCommand : DeleteEntityCommand, ICommand<Result>;
