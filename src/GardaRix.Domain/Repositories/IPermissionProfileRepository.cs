namespace GardaRix.Domain.Repositories;

public interface IPermissionProfileRepository
{
    /// <summary>True when the user profile already has a row for the permission item.</summary>
    Task<bool> ProfileExistsAsync(Guid userProfileId, Guid permissionItemId, CancellationToken cancellationToken = default);
}
