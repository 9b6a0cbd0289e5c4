/*
 * Holds the user profile and permission item repositories and checks that both ids of a permission
 * profile point at existing rows. PermissionProfile.CreateAsync calls CheckAsync before it looks
 * for a duplicate.
 */
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories of the entities a permission profile points at.
/// </summary>
public class PermissionProfileReferences(IUserProfileRepository userProfileRepository, IPermissionItemRepository permissionItemRepository)
{
    public IUserProfileRepository UserProfileRepository { get; } = userProfileRepository;
    public IPermissionItemRepository PermissionItemRepository { get; } = permissionItemRepository;

    public async Task<Result> CheckAsync(Guid userProfileId, Guid permissionItemId, CancellationToken cancellationToken = default)
    {
        // The profile is checked first and the method stops at the first missing entity, so when
        // both are missing only the user profile not-found error comes back.
        if (!await UserProfileRepository.ExistsAsync(userProfileId, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(UserProfile), userProfileId.ToString()));

        if (!await PermissionItemRepository.ExistsAsync(permissionItemId, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(PermissionItem), permissionItemId.ToString()));

        return Result.Success();
    }
}
