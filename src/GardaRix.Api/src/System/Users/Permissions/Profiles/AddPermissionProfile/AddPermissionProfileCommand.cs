using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.AddPermissionProfile;

/// <summary>
/// Represents a command to create a new permission profile, encapsulating all required data for the creation process.
/// </summary>
public class AddPermissionProfileCommand : ICommand<Result<AddEntityResponse>>
{
    public Guid? UserId { get; set; }

    public Guid? TerminalId { get; set; }

    /// <summary>
    /// Guid.Empty is the unset default. UserId and TerminalId stay nullable and may be omitted.
    /// </summary>
    public Guid PermissionItemId { get; set; } = Guid.Empty;

    public Guid UserProfileId { get; set; } = Guid.Empty;

    /// <summary>
    /// Builds the domain DTO in the positional order its constructor expects: user, terminal,
    /// permission item, user profile.
    /// </summary>
    public CreatePermissionProfileDto ToDto()
    {
        return new CreatePermissionProfileDto(
            UserId,
            TerminalId,
            PermissionItemId,
            UserProfileId
        );
    }
}
