namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// Grants a permission item to a user profile. UserId and TerminalId are the user and terminal
/// that grant it.
/// </summary>
public record CreatePermissionProfileDto(Guid? UserId, Guid? TerminalId, Guid PermissionItemId, Guid UserProfileId);
