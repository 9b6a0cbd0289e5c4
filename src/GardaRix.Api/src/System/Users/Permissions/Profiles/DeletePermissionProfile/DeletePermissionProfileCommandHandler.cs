using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.DeletePermissionProfile;

/// <summary>
/// Handles the deletion of a permission profile in response to a DeletePermissionProfileCommand.
/// This handler retrieves the specified permission profile from the database and removes it,
/// returning a success or error result depending on the outcome of the operation.
/// </summary>
public record DeletePermissionProfileCommandHandler : ICommandHandler<DeletePermissionProfileCommand, Result>
{
    private readonly GardaRixDbContext _database;

    public DeletePermissionProfileCommandHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    /// <summary>
    /// Executes a delete operation for a permission profile.
    /// </summary>
    /// <param name="command">The command containing the identifier of the permission profile to delete.</param>
    /// <param name="cancellationToken">A token that can be used to cancel the operation.</param>
    /// <returns>
    /// A <see cref="Result"/> indicating whether the operation succeeded, or returns an error if the permission profile was not found.
    /// </returns>
    public async Task<Result> ExecuteAsync(DeletePermissionProfileCommand command, CancellationToken cancellationToken = default)
    {
        // Loads a tracked entity so that Remove can act on it. A missing ID yields null rather
        // than an exception.
        PermissionProfile? permissionProfile = await _database.PermissionProfiles
            .FirstOrDefaultAsync(c => c.Id == command.Id, cancellationToken);

        if (permissionProfile == null)
        {
            // An unknown ID returns a not-found error instead of succeeding silently, so a
            // repeated delete reports failure the second time.
            return Result.EntityNotFound<PermissionProfile>(command.Id.ToString());
        }

        // Remove only marks the entity as deleted. The row is removed when SaveChangesAsync runs.
        _database.PermissionProfiles.Remove(permissionProfile);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
