using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// Grants (or denies) one permission item to a user profile.
/// </summary>
public class PermissionProfile : Entity
{
    public Guid UserProfileId { get; set; }

    public UserProfile UserProfile { get; set; } = null!;

    public Guid PermissionItemId { get; set; }

    public PermissionItem PermissionItem { get; set; } = null!;

    public bool Granted { get; set; }

    /// <summary>The terminal the permission was granted on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>
    /// A granted permission; fails when the profile or the item does not exist, or the profile
    /// already has the item.
    /// </summary>
    public static async Task<Result<PermissionProfile>> CreateAsync(
        CreatePermissionProfileDto dto,
        PermissionProfileReferences references,
        IPermissionProfileRepository repository,
        CancellationToken cancellationToken = default)
    {
        Result referencesExist = await references.CheckAsync(dto.UserProfileId, dto.PermissionItemId, cancellationToken);
        if (referencesExist.IsFailure)
            return Result.Failure<PermissionProfile>(referencesExist.Error);

        if (await repository.ProfileExistsAsync(dto.UserProfileId, dto.PermissionItemId, cancellationToken))
            return Result.Failure<PermissionProfile>(Error.Conflict(
                $"The user profile '{dto.UserProfileId}' already has the permission item '{dto.PermissionItemId}'.",
                "PermissionProfile.AlreadyExists"));

        return new PermissionProfile
        {
            UserProfileId = dto.UserProfileId,
            PermissionItemId = dto.PermissionItemId,
            Granted = true,
            CreatedBy = dto.UserId ?? Guid.Empty,
            CreatedWhere = dto.TerminalId ?? Guid.Empty
        };
    }
}
