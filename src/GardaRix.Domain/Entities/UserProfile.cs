/*
 * Creates and updates user profiles: creation copies the dto and numbers the profile, failing with
 * numbering's error, while update delegates entirely to the shared master-data update.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A user role (owner, manager, waiter …); its permission profiles say what its users may do.
/// </summary>
public class UserProfile : MasterDataEntity
{
    public string? AccessPassword { get; set; }

    public static async Task<Result<UserProfile>> CreateAsync(
        IUserProfileRepository repository,
        CreateUserProfileDto dto,
        CancellationToken cancellationToken = default)
    {
        var userProfile = new UserProfile
        {
            Designation = dto.Designation,
            AccessPassword = dto.AccessPassword,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // A failed numbering returns its error, not the profile.
        Result numbered = await userProfile.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<UserProfile>(numbered.Error) : userProfile;
    }

    /// <summary>
    /// The task from UpdateCommonAsync is returned unawaited, and AccessPassword is not passed, so
    /// this update leaves it as it is.
    /// </summary>
    public Task<Result> UpdateAsync(
        IUserProfileRepository repository,
        UpdateUserProfileDto dto,
        CancellationToken cancellationToken = default)
    {
        return UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                 repository, cancellationToken);
    }
}
