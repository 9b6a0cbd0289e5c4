/*
 * Checks the profile and commission group a user points at; User.CreateAsync receives an instance,
 * while User.UpdateAsync builds its own from two repositories.
 */
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories of the entities a user points at.
/// </summary>
public class UserReferences(IUserProfileRepository userProfileRepository, ICommissionGroupRepository commissionGroupRepository)
{
    public IUserProfileRepository UserProfileRepository { get; } = userProfileRepository;
    public ICommissionGroupRepository CommissionGroupRepository { get; } = commissionGroupRepository;

    public async Task<Result> CheckAsync(Guid? profileId, Guid? commissionGroupId, CancellationToken cancellationToken = default)
    {
        // A null id skips its check; the profile is checked first, so when both ids are missing
        // the error names UserProfile.
        if (profileId.HasValue && !await UserProfileRepository.ExistsAsync(profileId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(UserProfile), profileId.Value.ToString()));

        if (commissionGroupId.HasValue && !await CommissionGroupRepository.ExistsAsync(commissionGroupId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(CommissionGroup), commissionGroupId.Value.ToString()));

        // Success also covers the case where both ids are null.
        return Result.Success();
    }
}
